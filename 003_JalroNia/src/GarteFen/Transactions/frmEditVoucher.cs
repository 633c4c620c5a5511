/*
 * Lets a user revisit the uninvoiced orders of one table, token and seat, and then change or
 * cancel their lines, void them, change their eat type or reprint them. LoadMasters fills
 * dgvMasters from dsM. Selecting a row through dgvMasters_CellClick copies its id, type and
 * address into fields and loads its lines into dgvItems, where Qty starts equal to PrevQty. Edit
 * must be pressed before the lines grid is enabled; the quantity/price panel then rewrites Qty,
 * Rate and the derived tax and amount cells. Saving rewrites the master and its lines inside one
 * database transaction, and when any Qty differs from PrevQty it adds a separate cancelled-KOT
 * voucher holding only the differences before committing.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using System.Windows.Forms.VisualStyles;
using System.IO;
using JalroNia.Accounts.Transactions;

namespace GarteFen.Transactions
{
    public class frmEditVoucher : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the last master rows loaded; LoadMasters replaces it with the first table of dsM
        /// each time it runs.
        /// </summary>
        System.Data.DataTable dtSelectedVoucher = new System.Data.DataTable();
        /// <summary>
        /// Table selection whose TableID, TokenNumber and EatType filter the masters query;
        /// LoadMasters dereferences it, so it must be set before that method runs.
        /// </summary>
        TouchSittingTables btnSelected = null;
        /// <summary>
        /// Seat passed as the SeatNumber filter of the masters query.
        /// </summary>
        string SelectedSeat = "";
        /// <summary>
        /// Id of the master row currently selected, 0 when none; delete, save and print read it.
        /// Every reload and row click resets it to 0 before the new value is read.
        /// </summary>
        long InvTransMasterID = 0;
        /// <summary>
        /// Voucher type of the selected row; it is copied to the saved master, decides kitchen
        /// printing in PrintModifiedBillsInKitchen and is the default type for InsertKitchenPrint.
        /// </summary>
        string VOUCHERTYPE = "";
        string _VoucherNumber = "";
        /// <summary>
        /// Eat type of the selected row as loaded; btnSaveType_Click compares the combo box against
        /// it to detect a real change.
        /// </summary>
        string SELECTEDINOUT = "";

        /// <summary>
        /// Hidden address columns of the selected row, kept so btnSaveType_Click can write them
        /// back; Address4 carries the ContactPerson column and is also shown as the mobile number.
        /// </summary>
        public string Address2 = "", Address3 = "", Address4 = "";

        /// <summary>
        /// Read right after frmModificationDetails closes, which receives this form, to decide
        /// whether a save or delete may go on.
        /// </summary>
        public bool IsAuthorisedtoModify = false;
        /// <summary>
        /// Cleared before each authorisation; its text is appended to the saved master's Remarks
        /// and passed as EditRemarks when deleting.
        /// </summary>
        public string ModifyRemarks = "";
        /// <summary>
        /// Index of the selected dgvMasters row; SaveInvTranMaster uses it as an index into
        /// dsM.Tables[0], which works because LoadMasters writes data row i into grid row i.
        /// </summary>
        int SelectedRow = 0;

        /// <summary>
        /// Loaded from the settings files in Initialize; the two order flags decide whether saves
        /// and deletes of orders queue a KOT record and print per kitchen.
        /// </summary>
        public bool PrintKOTFromBilling = false,
        PrintKOTFromOrder = false,
        PrintKitchenWiseFromOrder = false;

        public bool PrintKitchenWiseFromBilling = false;
        /// <summary>
        /// Copy of the selected master id that btnChangeType_Click requires to be non-zero;
        /// btnCancel_Click zeroes it to block the eat-type dialog until another row is picked.
        /// </summary>
        public long InvTransMasterIDForTransChange = 0;
        /// <summary>
        /// Host window created once per form; btnChangeType_Click moves pnlType onto it and shows
        /// it modally.
        /// </summary>
        System.Windows.Forms.Form frmChangeType = new System.Windows.Forms.Form();
        /// <summary>
        /// Full result of the last masters query; SaveInvTranMaster reads the selected row's stored
        /// values from its first table rather than from the grid.
        /// </summary>
        System.Data.DataSet dsM = new System.Data.DataSet();
        /// <summary>
        /// Loads no vouchers; it only prepares the grid and print flags and moves pnlType onto the
        /// eat-type dialog.
        /// </summary>
        public frmEditVoucher()
        {
            InitializeComponent();
            Initialize();
            frmChangeType.Controls.Add(pnlType);
        }
        /// <summary>
        /// Stores the given table in dtSelectedVoucher; the guard keeps LoadMasters from
        /// dereferencing a missing table selection.
        /// </summary>
        public frmEditVoucher(System.Data.DataTable dtSelectedVoucher)
        {
            InitializeComponent();

            this.dtSelectedVoucher = dtSelectedVoucher;

            Initialize();
            if (btnSelected != null) LoadMasters();
        }
        /// <summary>
        /// Stores the table selection and seat and then loads their masters at once, so the form
        /// opens with the first voucher selected.
        /// </summary>
        public frmEditVoucher(TouchSittingTables btnSelected,string seat)
        {
            InitializeComponent();
            this.btnSelected = btnSelected;

            SelectedSeat=seat;
            Initialize();
            LoadMasters();
        }

        /// <summary>
        /// Reads a single true/false line from the file the KOT settings window writes. A missing or
        /// unreadable file, or text that is not a boolean, is swallowed and leaves the flag at
        /// false.
        /// </summary>
        void ShowPrintKitchenWiseOnOrder()
        {
            try
            {
                string strValue = "";
                StreamReader sr = new StreamReader("printKitchenWiseWhenOrder.dat");
                strValue = sr.ReadLine();
                sr.Close();
                PrintKitchenWiseFromOrder = Convert.ToBoolean(strValue);
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Same pattern as the kitchen-wise reader, for the file that sets PrintKOTFromBilling; any
        /// failure leaves the flag false.
        /// </summary>
        void ShowPrintKOTOnBilling()
        {
            try
            {
                string strValue = "";
                // The file name is relative, so it is resolved against the process's current
                // directory.
                StreamReader sr = new StreamReader("printKOTWhileBilling.dat");
                strValue = sr.ReadLine();
                sr.Close();
                PrintKOTFromBilling = Convert.ToBoolean(strValue);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Reads PrintKOTFromOrder the same way; this flag decides whether order saves,
        /// cancellations and deletes insert a kitchen print record.
        /// </summary>
        void ShowPrintKOTOnOrder()
        {
            try
            {
                string strValue = "";
                StreamReader sr = new StreamReader("printKOTWhileOrder.dat");
                strValue = sr.ReadLine();
                sr.Close();
                PrintKOTFromOrder = Convert.ToBoolean(strValue);
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Runs in every constructor after InitializeComponent, because the grid must exist before
        /// its summary columns are set up.
        /// </summary>
        void Initialize()
        {
            dgvItems.RequiredColumnIndex = 1;
            // Summing Qty and PrevQty side by side lets the summary row show the total quantity
            // before and after editing.
            dgvItems.AddSummaryColumns("Qty");
            dgvItems.AddSummaryColumns("PrevQty");
            dgvItems.AddSummaryColumns("Amount");

            ShowPrintKitchenWiseOnOrder();
            ShowPrintKOTOnBilling();
            ShowPrintKOTOnOrder();
        }

        /// <summary>
        /// Rebuilds both grids from the database for the current table, token, seat and eat type,
        /// narrowed by the search text, and then selects a row through dgvMasters_CellClick so the
        /// lines grid and the selection fields match the new list.
        /// </summary>
        void LoadMasters()
        {
            pnlQty.Visible = false;
            dgvMasters.ClearGridView();
            dgvItems.ClearGridView();
            // Cleared first so nothing acts on a master from the previous list while reloading.
            InvTransMasterID = 0;
            IxdeNex.Transaction.InventoryTransactionMaster master = new IxdeNex.Transaction.InventoryTransactionMaster();
            master.TableID = btnSelected.TableID;
            master.TokenNumber = btnSelected.TokenNumber;
            master.SeatNumber = SelectedSeat;
            master.InOut = btnSelected.EatType;

            dsM = new System.Data.DataSet();
            // The search box text is passed straight to the query; txtSearch_TextChanged calls
            // this method on every change.
            dsM = master.SelectNonInvoiceTransactionForEdit(txtSearch.Text);
            dtSelectedVoucher = dsM.Tables[0];
            // Rows are only added here when the result has more rows than the grid, so grid row i
            // exists for each data row i.
            if (dgvMasters.Rows.Count < dsM.Tables[0].Rows.Count)
                dgvMasters.Rows.Add(dsM.Tables[0].Rows.Count - dgvMasters.Rows.Count);

            for (int i = 0; i < dtSelectedVoucher.Rows.Count; i++)
            {
                dgvMasters.Rows[i].Cells["InvTransactionMasterID"].Value = dtSelectedVoucher.Rows[i]["InvTransactionMasterID"].ToString();
                // Display serial starts at 1 for data row 0.
                dgvMasters.Rows[i].Cells["SINo"].Value = (i + 1).ToString();
                dgvMasters.Rows[i].Cells["OrderNo"].Value = dtSelectedVoucher.Rows[i]["OrderNumber"].ToString();
                dgvMasters.Rows[i].Cells["VType"].Value = dtSelectedVoucher.Rows[i]["VType"].ToString();
                dgvMasters.Rows[i].Cells["VoucherNumber"].Value = dtSelectedVoucher.Rows[i]["VoucherNumber"].ToString();
                dgvMasters.Rows[i].Cells["Token"].Value = dtSelectedVoucher.Rows[i]["Token"].ToString();
                dgvMasters.Rows[i].Cells["Seat"].Value = dtSelectedVoucher.Rows[i]["Seat"].ToString();
                dgvMasters.Rows[i].Cells["TableNo"].Value = dtSelectedVoucher.Rows[i]["TableNo"].ToString();
                dgvMasters.Rows[i].Cells["TableID"].Value = dtSelectedVoucher.Rows[i]["TableID"].ToString();
                dgvMasters.Rows[i].Cells["Total"].Value = dtSelectedVoucher.Rows[i]["Total"].ToString();
                dgvMasters.Rows[i].Cells["PartyName"].Value = dtSelectedVoucher.Rows[i]["PartyName"].ToString();
                dgvMasters.Rows[i].Cells["Waiter"].Value = dtSelectedVoucher.Rows[i]["Waiter"].ToString();
                dgvMasters.Rows[i].Cells["Inout"].Value = dtSelectedVoucher.Rows[i]["Inout"].ToString();


                dgvMasters.Rows[i].Cells["Address1"].Value = dtSelectedVoucher.Rows[i]["Address1"].ToString();
                dgvMasters.Rows[i].Cells["Address_2"].Value = dtSelectedVoucher.Rows[i]["Address2"].ToString();
                dgvMasters.Rows[i].Cells["Address_3"].Value = dtSelectedVoucher.Rows[i]["Address3"].ToString();
                // The ContactPerson value goes into the Address_4 column; dgvMasters_CellClick
                // copies it into Address4 and the mobile box.
                dgvMasters.Rows[i].Cells["Address_4"].Value = dtSelectedVoucher.Rows[i]["ContactPerson"].ToString();
            }
            dgvItems.LoadGridViewDesignSettings();
            // Passing nulls works because the handler ignores its arguments and reads CurrentRow
            // instead.
            dgvMasters_CellClick(null, null);
        }

        private void dgvMasters_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Makes the current dgvMasters row the working voucher: copies its id, type, eat type,
        /// number, table, seat and address into fields and the eat-type panel, then loads its
        /// lines. Save, Edit and Delete are disabled first and only the line load enables Edit and
        /// Delete again, so they stay off when loading fails. Any exception, including one from an
        /// empty grid, leaves the cleared state in place.
        /// </summary>
        private void dgvMasters_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                long InvTransactionMasterID = 0;
                InvTransMasterID = 0;
                btnSave.Enabled = false;
                btnEdit.Enabled = btnDelete.Enabled = false;
                btnPrintKot.Enabled = true;
                dgvItems.ClearGridView();
                SelectedRow = 0;
                pnlQty.Visible = false;

                // After a reload there may be no current row, so the first row is used.
                if (dgvMasters.CurrentRow == null)
                {
                    SelectedRow = 0;
                    // No "0" prefix here, so an empty id cell makes the conversion throw and the
                    // catch leaves no voucher selected.
                    InvTransactionMasterID = Convert.ToInt64(dgvMasters.Rows[0].Cells["InvTransactionMasterID"].FormattedValue.ToString());
                    VOUCHERTYPE = dgvMasters.Rows[0].Cells["VType"].FormattedValue.ToString();
                    _VoucherNumber = dgvMasters.Rows[0].Cells["VoucherNumber"].FormattedValue.ToString();
                    cbEatType.Text = SELECTEDINOUT = dgvMasters.Rows[0].Cells["Inout"].FormattedValue.ToString(); ;

                    txtNameTbBill.Text = dgvMasters.Rows[0].Cells["PartyName"].FormattedValue.ToString();
                    txtAddress.Text = dgvMasters.Rows[0].Cells["Address1"].FormattedValue.ToString();
                    txtTableNoTbBill.Text = dgvMasters.Rows[0].Cells["TableNo"].FormattedValue.ToString();
                    txtTableNoTbBill.ControlValue = dgvMasters.Rows[0].Cells["TableId"].FormattedValue.ToString();
                    txtSeatNo.Text = dgvMasters.Rows[0].Cells["Seat"].FormattedValue.ToString();
                    Address2 = dgvMasters.Rows[0].Cells["Address_2"].FormattedValue.ToString();
                    Address3 = dgvMasters.Rows[0].Cells["Address_3"].FormattedValue.ToString();
                    txtMobileNo.Text = Address4 = dgvMasters.Rows[0].Cells["Address_4"].FormattedValue.ToString();
                }
                else
                {
                    SelectedRow = dgvMasters.CurrentRow.Index;
                    // The "0" prefix turns an empty cell into 0: "" becomes "0", giving 0, and
                    // "125" becomes "0125", giving 125.
                    InvTransactionMasterID = Convert.ToInt64("0" + dgvMasters.CurrentRow.Cells["InvTransactionMasterID"].FormattedValue.ToString());
                    VOUCHERTYPE = dgvMasters.CurrentRow.Cells["VType"].FormattedValue.ToString();
                    cbEatType.Text = SELECTEDINOUT = dgvMasters.CurrentRow.Cells["Inout"].FormattedValue.ToString();
                    _VoucherNumber = dgvMasters.CurrentRow.Cells["VoucherNumber"].FormattedValue.ToString();
                    txtTableNoTbBill.Text = dgvMasters.CurrentRow.Cells["TableNo"].FormattedValue.ToString();
                    txtTableNoTbBill.ControlValue = dgvMasters.CurrentRow.Cells["TableId"].FormattedValue.ToString();
                    txtSeatNo.Text = dgvMasters.CurrentRow.Cells["Seat"].FormattedValue.ToString();
                    txtNameTbBill.Text = dgvMasters.CurrentRow.Cells["PartyName"].FormattedValue.ToString();
                    txtAddress.Text = dgvMasters.CurrentRow.Cells["Address1"].FormattedValue.ToString();
                    Address2 = dgvMasters.CurrentRow.Cells["Address_2"].FormattedValue.ToString();
                    Address3 = dgvMasters.CurrentRow.Cells["Address_3"].FormattedValue.ToString();
                    txtMobileNo.Text = Address4 = dgvMasters.CurrentRow.Cells["Address_4"].FormattedValue.ToString();
                }
                // InvTransMasterID stays 0 when any read above fails, since it is only set here.
                InvTransMasterID = InvTransactionMasterID;
                InvTransMasterIDForTransChange = InvTransMasterID;
                // The lines stay read-only until btnEdit_Click enables the grid.
                dgvItems.Enabled = false;
                loadInvTransactionDetailsByMasterID(InvTransactionMasterID);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Loads the lines of one master into dgvItems, copying each stored Qty into both Qty and
        /// PrevQty so later edits can be measured against the original. Delete and Edit are enabled
        /// only when at least one line exists and the user has the matching right on kitchen
        /// features. Errors are swallowed and leave those buttons disabled.
        /// </summary>
        void loadInvTransactionDetailsByMasterID(long InvTransMasterID)
        {
            string strNumericFormat = General.GetNumericFormat();
            System.Data.DataSet ds = new System.Data.DataSet();
            try
            {
                IxdeNex.Transaction.InventoryTransactionMaster master = new IxdeNex.Transaction.InventoryTransactionMaster();
                master.InvTransactionMasterID = InvTransMasterID;
                master.TransactionDate = General.SoftwareDate.Date;
                ds = master.LoadInvTransactionDetailsInvTransactionMasterID();
                dgvItems.ClearGridView();
                // The summary is switched off while the cells are filled and computed once
                // afterwards.
                dgvItems.ShowAutoSummary = false;

                if (dgvItems.Rows.Count < ds.Tables[0].Rows.Count)
                    dgvItems.Rows.Add(ds.Tables[0].Rows.Count - dgvItems.Rows.Count);
                int i = 0;
                double dblQty = 0, dblGross = 0;

                #region Load Items
                for (i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    dgvItems.Rows[i].Cells["SI"].Value = (i + 1).ToString();
                    dgvItems.Rows[i].Cells["Item"].Value = ds.Tables[0].Rows[i]["Description"].ToString();
                    dgvItems.Rows[i].Cells["ItemDescription"].Value = "";
                    dgvItems.Rows[i].Cells["ProductBatchID"].Value = ds.Tables[0].Rows[i]["ProductBatchID"].ToString();
                    dgvItems.Rows[i].Cells["ProductID"].Value = ds.Tables[0].Rows[i]["ProductID"].ToString();
                    dgvItems.Rows[i].Cells["ProductCode"].Value = ds.Tables[0].Rows[i]["ProductCode"].ToString();
                    dgvItems.Rows[i].Cells["Qty"].Value = ds.Tables[0].Rows[i]["Qty"].ToString();
                    // PrevQty is the baseline that IsQtyModified, GetCancelledTotal and
                    // SaveCancelledInvTransDetails compare against; no handler in this form edits
                    // it.
                    dgvItems.Rows[i].Cells["PrevQty"].Value = ds.Tables[0].Rows[i]["Qty"].ToString();
                    dblQty += Convert.ToDouble(ds.Tables[0].Rows[i]["Qty"].ToString());
                    dblGross += Convert.ToDouble(ds.Tables[0].Rows[i]["Amount"].ToString());
                    dgvItems.Rows[i].Cells["UnitID"].Value = ds.Tables[0].Rows[i]["UnitID"].ToString();
                    dgvItems.Rows[i].Cells["Rate"].Value = ds.Tables[0].Rows[i]["Rate"].ToString();
                    // RatePlusTax is the per-unit price with tax that the cancelled-KOT lines use
                    // as their unit price.
                    dgvItems.Rows[i].Cells["RatePlusTax"].Value = ds.Tables[0].Rows[i]["RateWithTax"].ToString();
                    dgvItems.Rows[i].Cells["Gross"].Value = ds.Tables[0].Rows[i]["NetAmount"].ToString();
                    dgvItems.Rows[i].Cells["VatPerc"].Value = ds.Tables[0].Rows[i]["VatPerc"].ToString();
                    dgvItems.Rows[i].Cells["VatAmount"].Value = ds.Tables[0].Rows[i]["TotalVatAmount"].ToString();
                    dgvItems.Rows[i].Cells["Amount"].Value = ds.Tables[0].Rows[i]["Amount"].ToString();
                }
                #endregion
                
                dgvItems.ShowAutoSummary = true;
                dgvItems.CalculateAutoSummary();
                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (UserRights.HasDeleteRight(Variables.ModuleCodes.KitchenFeatures))
                        btnDelete.Enabled = true;
                    if (UserRights.HasEditRight(Variables.ModuleCodes.KitchenFeatures))
                        btnEdit.Enabled = true;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Every change of the search text re-runs the query and resets the selection and the lines
        /// grid.
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            LoadMasters();
        }

        /// <summary>
        /// Opens the quantity/price panel for a clicked line that holds a product, except in the
        /// RemoveCol column. The loaded rate is kept in txtPrice.Tag so the price handlers can tell
        /// whether the price changed and a supervisor password is needed.
        /// </summary>
        private void dgvItems_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgvItems.Columns[e.ColumnIndex].Name != "RemoveCol" && dgvItems.CurrentRow.Cells["ProductID"].FormattedValue.ToString() != "")
                {
                    pnlQty.Visible = true;
                    pnlQty.BringToFront();
                    txtQty.Text = "";
                    txtQty.Text = dgvItems.CurrentRow.Cells["Qty"].Value.ToString();
                    txtPrice.Text = dgvItems.CurrentRow.Cells["Rate"].Value.ToString();
                    txtPrice.Tag = dgvItems.CurrentRow.Cells["Rate"].Value.ToString();
                    txtQty.Focus();
                    txtQty.IsTextSelected = true;
                    txtQty.SelectAll();

                }

            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Hides the panel without touching the grid, so values typed in the panel are dropped.
        /// </summary>
        private void btnQtyChangeCancel_Click(object sender, EventArgs e)
        {
            pnlQty.Visible = false;
        }
        /// <summary>
        /// Removes one line and appends a blank row so the grid keeps its row count, then renumbers
        /// SI from the removed position down to the first blank Item row. Nothing is removed when
        /// row 0 is asked for while FirstFreeRow is 1.
        /// </summary>
        private void DeleteRow(int Row)
        {

            if (Row == 0 && dgvItems.FirstFreeRow == 1) return;

            try
            {
                dgvItems.Rows.RemoveAt(Row);
                dgvItems.Rows.Add(1);
                for (int i = Row; i < dgvItems.Rows.Count; i++)
                {
                    if (dgvItems.Rows[i].Cells["Item"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    dgvItems.Rows[i].Cells["SI"].Value = (i + 1).ToString();
                }

                // The current cell moves to the same index, which now holds the next line or the
                // appended blank.
                dgvItems.CurrentCell = dgvItems[dgvItems.FirstVisibleWritableColumnIndex, Row];
                dgvItems.CalculateAutoSummary();
            }
            catch (Exception ex)
            {
                
            }
        }
        
        private void btnDeleteRow_Click(object sender, EventArgs e)
        {
            try
            {
                // With no current row the call throws and the catch ignores it.
                DeleteRow(dgvItems.CurrentRow.Index);
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Applies the panel's quantity and price to the current line and recomputes its derived
        /// cells. A price that differs from the loaded rate in Tag needs the supervisor password,
        /// but only when that rate is above 0 and a supervisor password is configured. Example with
        /// MaintainTaxes on: Qty 2, Rate 50 and VatPerc 5 give Gross 100, VatAmount 5, Amount 105
        /// and RatePlusTax 52.5; with it off, VatAmount 0, Amount 100 and RatePlusTax 50.
        /// </summary>
        private void btnChangePrice_Click(object sender, EventArgs e)
        {
            if (General.Val(txtPrice.Text) != General.Val(txtPrice.Tag) && General.Val(txtPrice.Tag) > 0)
            {
                if (Settings.AccountsSettings.SupervisorPassword != "" && txtSupervisorPassword.Text != Settings.AccountsSettings.SupervisorPassword)
                {
                    General.ShowMessageBox("Authentication Failure", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }
            }
            try
            {
                dgvItems.CurrentRow.Cells["Rate"].Value = txtPrice.Text;
                dgvItems.CurrentRow.Cells["Qty"].Value = txtQty.Text;

                int RowIndex = dgvItems.CurrentRow.Index;
                // The "0" prefix makes an empty or null cell read as 0.
                double dblQty = Convert.ToDouble("0" + dgvItems.Rows[RowIndex].Cells["Qty"].Value);
                double dblVatPer = Convert.ToDouble("0" + dgvItems.Rows[RowIndex].Cells["VatPerc"].Value);
                double dblRate = Convert.ToDouble("0" + dgvItems.Rows[RowIndex].Cells["Rate"].Value);

                double dblTotalAmonut = 0;
                double dblTaxAmount = 0;
                dblTotalAmonut = dblQty * dblRate;
                if (Settings.MainSettings.MaintainTaxes)
                {
                    dblTaxAmount = dblTotalAmonut * dblVatPer / 100;
                }
                else
                {
                    dblTaxAmount = 0;
                }


                double dblRateWithTax = dblTotalAmonut + dblTaxAmount;
                dgvItems.Rows[RowIndex].Cells["Gross"].Value = dblTotalAmonut;
                dgvItems.Rows[RowIndex].Cells["VatAmount"].Value = dblTaxAmount;
                // Only Amount is formatted with AmountFormat; Gross and VatAmount keep the raw
                // doubles.
                dgvItems.Rows[RowIndex].Cells["Amount"].Value = dblRateWithTax.ToString(Settings.MainSettings.AmountFormat);
                pnlQty.Visible = false;
                dgvItems.Rows[RowIndex].Cells["RatePlusTax"].Value = Settings.MainSettings.MaintainTaxes ? dblRate + dblRate * dblVatPer / 100 : dblRate;
                dgvItems.CalculateAutoSummary();
                // Clearing the password means each further price change must enter it again.
                txtSupervisorPassword.Text = "";
            }
            catch (Exception ex)
            {
            }

        }

        /// <summary>
        /// Same recalculation as btnChangePrice_Click for the quantity alone, leaving Rate and
        /// RatePlusTax unchanged and asking for no password.
        /// </summary>
        private void btnChangeQty_Click(object sender, EventArgs e)
        {
            try
            {
                dgvItems.CurrentRow.Cells["Qty"].Value = txtQty.Text;
                int RowIndex = dgvItems.CurrentRow.Index;
                double dblQty = Convert.ToDouble("0" + dgvItems.Rows[RowIndex].Cells["Qty"].Value);
                double dblVatPer = Convert.ToDouble("0" + dgvItems.Rows[RowIndex].Cells["VatPerc"].Value);
                double dblRate = Convert.ToDouble("0" + dgvItems.Rows[RowIndex].Cells["Rate"].Value);

                double dblTotalAmonut = 0;
                double dblTaxAmount = 0;
                dblTotalAmonut = dblQty * dblRate;
                if (Settings.MainSettings.MaintainTaxes)
                {
                    dblTaxAmount = dblTotalAmonut * dblVatPer / 100;
                }
                else
                {
                    dblTaxAmount = 0;
                }


                double dblRateWithTax = dblTotalAmonut + dblTaxAmount;
                dgvItems.Rows[RowIndex].Cells["Gross"].Value = dblTotalAmonut;
                dgvItems.Rows[RowIndex].Cells["VatAmount"].Value = dblTaxAmount;
                dgvItems.Rows[RowIndex].Cells["Amount"].Value = dblRateWithTax.ToString(Settings.MainSettings.AmountFormat);
                pnlQty.Visible = false;
                dgvItems.CalculateAutoSummary();
            }
            catch (Exception ex)
            {

            }
        }

        private void dgvItems_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Unlocks the lines grid and Save while locking Edit, Print KOT and Delete; the F5
        /// shortcut also depends on Save being enabled.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            btnEdit.Enabled = btnPrintKot.Enabled = btnDelete.Enabled = false;
            btnSave.Enabled = true;
            dgvItems.Enabled = true;
            ModifyRemarks = "";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Disposing the form directly also closes it.
            this.Dispose();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Clearing the search fires txtSearch_TextChanged when the box held text, which
            // reloads the unfiltered list.
            txtSearch.Text = "";
            dgvItems.ClearGridView();
            // Zeroing this makes btnChangeType_Click return early until a row is clicked again.
            InvTransMasterIDForTransChange = 0;
        }

        /// <summary>
        /// Deletes the selected master through the data layer with the current ModifyRemarks; any
        /// exception is reported as false, so btnDelete_Click rolls back.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                IxdeNex.Transaction.InventoryTransactionMaster master = new IxdeNex.Transaction.InventoryTransactionMaster();
                master.InvTransactionMasterID = InvTransMasterID;
                master.EditRemarks = ModifyRemarks;
                if (master.Delete() == true)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// Adds a kitchen print record for a voucher through SP_SaveKOT; an empty VType falls back
        /// to the selected voucher's type, and Kitchen is sent empty. The stored procedure's result
        /// is returned as it comes.
        /// </summary>
        public bool InsertKitchenPrint(long InvTransactionMasterID,string VType="")
        {
            
            System.Data.DataSet dsData = new System.Data.DataSet();
            if (VType == "") VType = VOUCHERTYPE;
            object[,] parameters = { { "BranchID", General.BRANCHID }, { "InvTransactionMasterID", InvTransactionMasterID }, { "VoucherType", VType }, { "Kitchen", "" } };
            
            return DB.ExecuteNonQuery_SP("SP_SaveKOT", parameters);
        }

        /// <summary>
        /// Only for Order vouchers with print-after-save checked and a Yes answer does it queue a
        /// KOT and print per kitchen, each depending on its own flag.
        /// </summary>
        void PrintModifiedBillsInKitchen(long InvTransactionMasterID)
        {
            if (VOUCHERTYPE == Variables.VroucherTypes.Order && chkPrintAfterSave.Checked == true)
                if (General.ShowMessageBox("Add to Kitchen Print Queue ?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                {
                    if (chkPrintAfterSave.Checked == true && this.PrintKOTFromOrder == true)
                        InsertKitchenPrint(InvTransMasterID, Variables.VroucherTypes.Order);
                    if (chkPrintAfterSave.Checked == true && this.PrintKitchenWiseFromOrder == true)
                        PrintSOKitchenWise(InvTransMasterID, Variables.VroucherTypes.Kitchen);
                }
        }

        /// <summary>
        /// Looks up the kitchen printers for a voucher through Sp_GetKitchenPanels and creates one
        /// PrintTrans per returned row, passing that row's KitchenPrinterID and PrinterName with
        /// the given design type. No rows means nothing is printed.
        /// </summary>
        void PrintSOKitchenWise(long InvTransactionMasterID, string DesignType = "SOKP")
        {
            object[,] ParaKitchen;
            System.Data.DataSet ds = new System.Data.DataSet();
            ParaKitchen = new object[,]{
                {"BranchId", General.BRANCHID}, {"InvTransMasterID", InvTransactionMasterID}};


             ds = DB.ExecuteQuery_SP("Sp_GetKitchenPanels", ParaKitchen);
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                new PrintTrans(InvTransactionMasterID, DesignType, "", "", true, false, DateTime.Today.ToShortDateString(), false, Convert.ToInt32(ds.Tables[0].Rows[i]["KitchenPrinterID"].ToString()), ds.Tables[0].Rows[i]["PrinterName"].ToString(), 0);
            }
        }
        /// <summary>
        /// Voids the selected master after the delete confirmation and, when a supervisor password
        /// exists, after frmModificationDetails authorises it. The delete and its user-action log
        /// entry run between BeginTrans and CommitTrans, and a false result from
        /// DeleteInvTransaction rolls back instead. Kitchen printing and the reload come only after
        /// the commit, so they cannot undo the delete.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (InvTransMasterID > 0)
            {
                if (General.ShowDeleteMessage() == DialogResult.Yes)
                {
                    ModifyRemarks = "";
                    // Without a configured supervisor password no authorisation dialog is shown.
                    if (Settings.AccountsSettings.SupervisorPassword != "")
                    {
                        new frmModificationDetails(this).ShowDialog();
                        if (!IsAuthorisedtoModify) return;
                    }
                    DB.BeginTrans();
                    if (DeleteInvTransaction() == true)
                    {
                        General.SaveUserActions("Void POS Voucher - Table: " + txtTableNoTbBill.Text + txtSeatNo.Text + " Voucher Type: " + VOUCHERTYPE + " VoucherNumber:  " + _VoucherNumber + " InOut: " + SELECTEDINOUT, Variables.UserActionTypes.Delete, "", "");
                        DB.CommitTrans();
                        PrintModifiedBillsInKitchen(InvTransMasterID);
                        LoadMasters();
                    }
                    else
                    {
                        DB.RollbackTrans();
                    }
                }
            }
        }

        /// <summary>
        /// Validate refuses an order whose quantities total 0, the first line must still hold an
        /// item, and with a supervisor password the edit must be authorised. SaveBill then writes
        /// everything, and LoadMasters refreshes both grids, which also disables Save again.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!Validate()) return;
            if (dgvItems.Rows[0].Cells["Item"].FormattedValue.ToString() == "")
            {
                General.ShowMessageBox("Atleast one item should be kept", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            if (Settings.AccountsSettings.SupervisorPassword != "")
            {
                new frmModificationDetails(this).ShowDialog();
                if (!IsAuthorisedtoModify) return;
            }
            SaveBill();
            LoadMasters();
        }

        /// <summary>
        /// Saves the cancelled-KOT voucher and, when that succeeded, logs the action with its new
        /// id; returns the id, or a value of 0 or less on failure.
        /// </summary>
        long SaveCancelledTransacation()
        {
            long InvTransMasterID = SaveCancelled();
            if (InvTransMasterID > 0)
            {
                General.SaveUserActions("Save Cancelled Kot" + InvTransMasterID.ToString(), Variables.UserActionTypes.SaveCancelledKOT,
                        "Save Cancelled Kot", "");
            }
            return InvTransMasterID;
        }

        /// <summary>
        /// Writes a new master for the cancelled KOT and then its difference lines; returns the new
        /// master id only when both succeed, otherwise -1.
        /// </summary>
        long SaveCancelled()
        {
            long ReturnValue = -1;

            long InvTransMasterID = SaveInvTranMaster(true);
            if (InvTransMasterID > 0)
            {

                long returnID = SaveCancelledInvTransDetails(InvTransMasterID);

                if (returnID > 0)
                {
                    ReturnValue = InvTransMasterID;
                }
            }

            return ReturnValue;
        }

        /// <summary>
        /// Runs the edit and, when any quantity moved away from PrevQty, the cancelled-KOT voucher,
        /// inside the transaction Edit opened; each branch ends it with CommitTrans or
        /// RollbackTrans. A failed cancelled voucher rolls back after the edit was written in the
        /// same transaction. The cancelled voucher is printed only after it was committed and only
        /// with print-after-save checked.
        /// </summary>
        long SaveBill()
        {
            long ReturnValue = Edit();
            if (ReturnValue > 0)
            {
                // PrevQty still holds the loaded quantities here, because Edit only reads the
                // grid.
                if (IsQtyModified())
                {
                    long CancelledVouNo = SaveCancelledTransacation();
                    if (CancelledVouNo > 0)
                    {
                        DB.CommitTrans();

                        if (chkPrintAfterSave.Checked) PrintCancelledVoucher(CancelledVouNo, Variables.VroucherTypes.KotCancelled);
                    }
                    else
                    {
                        DB.RollbackTrans();
                    }
                }
                else
                {
                    DB.CommitTrans();
                }


                General.SaveUserActions("Save Voucher " + ReturnValue.ToString(), Variables.UserActionTypes.SaveVoucher,
                            "Save Voucher ", "");


                if (chkPrintAfterSave.Checked) PrintVoucher(ReturnValue, VOUCHERTYPE);

                
            }
            else
            {
                DB.RollbackTrans();
            }
            return ReturnValue;
        }

        /// <summary>
        /// Sums Qty over the lines down to the first blank Item row; a total of 0, as when every
        /// line was set to 0 with btnItemCancel_Click, is refused with a message.
        /// </summary>
        bool Validate()
        {
            bool ReturnValue = true;
            double Total = 0;

            for (int i = 0; i < dgvItems.Rows.Count; i++)
            {
                Total += Convert.ToDouble("0" + dgvItems.Rows[i].Cells["Qty"].FormattedValue.ToString());

                if (dgvItems.Rows[i].Cells["Item"].FormattedValue.ToString() == "")
                {

                    break;
                }
            }
            if (Total == 0)
            {
                General.ShowMessageBox("Last Cancellation cannot be accepted", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }

            return ReturnValue;
        }

        /// <summary>
        /// Opens the database transaction and rewrites the existing master and its lines; returns
        /// the master id, or -1 when either step fails. The transaction is left open for SaveBill
        /// to commit or roll back.
        /// </summary>
        long Edit()
        {

            long ReturnValue = -1;
            DB.BeginTrans();
            long InvTransMasterID = SaveInvTranMaster(false);
            if (InvTransMasterID > 0)
            {

                long returnID = SaveInvTransDetails(InvTransMasterID);

                if (returnID > 0)
                {
                    ReturnValue = InvTransMasterID;
                }
            }

                return ReturnValue;
        }
        /// <summary>
        /// True as soon as one line's Qty differs from its PrevQty, scanning down to the first
        /// blank Item row; an error counts as no change.
        /// </summary>
        bool IsQtyModified()
        {
            double dblOriginalQty = 0;
            double dblChangedQty = 0;
            try
            {
                for (int i = 0; i < dgvItems.Rows.Count; i++)
                {
                    if (dgvItems.Rows[i].Cells["Item"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    dblOriginalQty = General.Val(dgvItems.Rows[i].Cells["PrevQty"].FormattedValue.ToString());
                    dblChangedQty = General.Val(dgvItems.Rows[i].Cells["Qty"].FormattedValue.ToString());
                    if (dblOriginalQty != dblChangedQty) return true;

                }
            }
            catch (Exception ex)
            { }
            return false;
        }

        /// <summary>
        /// Value of the quantity removed, at the plain Rate: each line whose Qty fell below PrevQty
        /// adds (PrevQty − Qty) × Rate, and increases add nothing. Example: Rate 50, PrevQty 3 and
        /// Qty 1 add 100. SaveInvTranMaster uses the result as the cancelled voucher's gross and
        /// grand total.
        /// </summary>
        double GetCancelledTotal()
        {
            double Value = 0;

            double Rate = 0, Qty = 0, PrevQty = 0;
            double Change = 0;

            try
            {
                for (int i = 0; i < dgvItems.Rows.Count; i++)
                {
                    if (dgvItems.Rows[i].Cells["Item"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    Rate = General.Val(dgvItems.Rows[i].Cells["Rate"].FormattedValue.ToString());
                    PrevQty = General.Val(dgvItems.Rows[i].Cells["PrevQty"].FormattedValue.ToString());
                    Qty = General.Val(dgvItems.Rows[i].Cells["Qty"].FormattedValue.ToString());
                    Change = Qty - PrevQty;
                    if (Change < 0)
                        Value += Change * Rate * -1;
                }
            }
            catch (Exception ex)
            { }
            return Value;

        }

        double GetCancelledVatAmount()
        {
            double Value = 0;

            double VatAmount = 0, Qty = 0, PrevQty = 0;
            double Change = 0;

            try
            {
                for (int i = 0; i < dgvItems.Rows.Count; i++)
                {
                    if (dgvItems.Rows[i].Cells["Item"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    VatAmount = General.Val(dgvItems.Rows[i].Cells["Rate"].FormattedValue.ToString());
                    PrevQty = General.Val(dgvItems.Rows[i].Cells["PrevQty"].FormattedValue.ToString());
                    Qty = General.Val(dgvItems.Rows[i].Cells["Qty"].FormattedValue.ToString());
                    Change = Qty - PrevQty;
                    if (Change < 0)
                        Value += Change * VatAmount * -1;
                }
            }
            catch (Exception ex)
            { }
            return Value;

        }

        /// <summary>
        /// Builds and saves a master from the stored values of dsM row SelectedRow plus the line
        /// totals in dgvItems, returning the SaveMaster result, or 0 on any exception. With
        /// IsCancelledTrans false it targets the selected master id; with true it uses id 0, type
        /// KotCancelled, voucher number "0", and the original voucher number as OrderNumber.
        /// </summary>
        long SaveInvTranMaster(bool IsCancelledTrans = false)
        {
            long ReturnValue = 0;
            IxdeNex.Transaction.InventoryTransactionMaster master = new IxdeNex.Transaction.InventoryTransactionMaster();

            try
            {

                if (IsCancelledTrans)
                {
                    master.InvTransactionMasterID = 0;
                }
                else
                {
                    master.InvTransactionMasterID = InvTransMasterID;
                }
                // Stored values, not the panel text boxes, supply table, seat, eat type and
                // address, so an unsaved eat-type edit has no effect here.
                master.TableID = Convert.ToInt32(dsM.Tables[0].Rows[SelectedRow]["TableID"].ToString());
                master.SeatNumber = dsM.Tables[0].Rows[SelectedRow]["Seat"].ToString();
                master.IsInvoiced = false;
                master.InOut = dsM.Tables[0].Rows[SelectedRow]["Inout"].ToString();
                master.TokenNumber = dsM.Tables[0].Rows[SelectedRow]["Token"].ToString();
                master.TransactionDate = General.SoftwareDate.Date;
                master.ActiveStatus = true;
                master.Address1 = dsM.Tables[0].Rows[SelectedRow]["Address1"].ToString();
                master.Address2 = dsM.Tables[0].Rows[SelectedRow]["Address2"].ToString();
                master.Address3 = dsM.Tables[0].Rows[SelectedRow]["Address3"].ToString();
                master.Address4 = dsM.Tables[0].Rows[SelectedRow]["ContactPerson"].ToString();
                master.AdjustmentAmount = 0;
                

                // For a Delivery row the Serial column is read as the adjustment amount, and a
                // value that does not parse leaves it at 0; Serial "20" with an Amount sum of 105
                // gives GrandTotal 125.
                if (master.InOut.ToUpper() == "DELIVERY")
                {
                    try
                    {
                        master.AdjustmentAmount = Convert.ToDouble(dsM.Tables[0].Rows[SelectedRow]["Serial"].ToString());
                    }
                    catch (Exception ex) { }
                }
                master.AdjustMentType = "0";
                
                master.Amount = 0;
                master.BillDiscount = 0;
                
                
                master.CashReceived = 0;
                master.CashReturned = 0;
                master.PriceCategoryID = 1;
                master.PartyName = dsM.Tables[0].Rows[SelectedRow]["PartyName"].ToString();
                // The Waiter column is parsed as a numeric id here, and the same value is used as
                // salesman.
                master.EmployeeID = Convert.ToInt64(dsM.Tables[0].Rows[SelectedRow]["Waiter"].ToString());
                master.InventoryLedgerID = Convert.ToInt64(Settings.InventorySettings.defaultSalesAccount);
                master.LedgerID = Convert.ToInt64(dsM.Tables[0].Rows[SelectedRow]["ContactID"].ToString());
                master.ReferalAgentID = 0;
                // Remarks record the order number and any authorisation remarks.
                master.Remarks = "Pos Voucher Edit. Pos Token Number : " + dsM.Tables[0].Rows[SelectedRow]["OrderNumber"].ToString()+" Edited Remarks:" +ModifyRemarks;
                master.RoundAmount = Convert.ToDouble(0);
                master.SalesManID = master.EmployeeID;
                master.EmployeeIncentive = 0;
                master.FromWarehouseID = 0;
                
                master.DespatchDate = General.SoftwareDate.Date;
                master.DespatchDocumentNumber = "";
                master.DriverID = Convert.ToInt64("0");
                master.OrderNumber = 0;
                master.OrderDate = General.SoftwareDate.Date;
                master.QuotationNumber = Convert.ToInt64("0");
                master.QuotationDate = General.SoftwareDate.Date;
                master.PurchaseInvoiceNumber = "";
                master.PurchaseInvoiceDate = General.SoftwareDate.Date;
                master.DeliveryNoteNumber = "";
                master.DeliveryDate = General.SoftwareDate.Date;

                master.GatePassNo = "";
                master.DueDays = General.Val(0);
                master.DueDate = General.SoftwareDate.Date;
                master.VehicelID = Convert.ToInt64("0");
                master.SalesManIncentive = General.Val(0);

                master.VoucherNumber = dsM.Tables[0].Rows[SelectedRow]["VoucherNumber"].ToString();
                master.VoucherPrefix = "";
                master.VoucherForm = "";
                master.VoucherType = VOUCHERTYPE;
                master.SRAmount = General.Val(0);

                
                if (IsCancelledTrans)
                {
                    // The "0" prefix turns an empty voucher number into 0 rather than an error.
                    master.OrderNumber = Convert.ToInt64("0" + dsM.Tables[0].Rows[SelectedRow]["VoucherNumber"].ToString());
                    master.VoucherNumber = "0";
                    master.VoucherPrefix = "";
                    master.VoucherForm = "";
                    master.VoucherType = Variables.VroucherTypes.KotCancelled;
                    master.SRAmount = General.Val(0);
                }

                master.VatAmount = dgvItems.CalculateColumnSum("VatAmount");
                master.TotalGross = dgvItems.CalculateColumnSum("Gross");
                // GrandTotal adds the delivery adjustment to the Amount column sum; the cancelled
                // branch below replaces it without the adjustment.
                master.GrandTotal = master.AdjustmentAmount + dgvItems.CalculateColumnSum("Amount");

                if (IsCancelledTrans)
                {
                    // The cancelled voucher carries no VAT; its totals come from
                    // GetCancelledTotal.
                    master.TotalGross = GetCancelledTotal();
                    master.VatAmount = 0;
                    master.VatPercentage = 0;
                    master.GrandTotal = master.TotalGross;
                }



                master.TotalDiscount = 0;
                master.IsLocked = false;

                master.PrivilageCardId = 0;
                master.PrivilageAddAMount = General.Val(0);
                master.PrivilageRedeem = General.Val(0);
                master.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);
                master.SalesManIncentive = 0;
                master.CashAmt = 0;
                master.BankAmt = 0;
                // Guests and DeliveryMan must parse as integers; an empty value throws, and the
                // method returns 0, failing the save.
                master.NoofGuest = Convert.ToInt32(dsM.Tables[0].Rows[SelectedRow]["Guests"].ToString());
                master.DeliveryManID = Convert.ToInt32(dsM.Tables[0].Rows[SelectedRow]["DeliveryMan"].ToString());

                ReturnValue = master.SaveMaster();
            }
            catch (Exception er)
            {
                ReturnValue = 0;
            }

            return ReturnValue;
        }

        /// <summary>
        /// Writes each line down to the first blank Item row under MasterID, skipping lines whose
        /// Qty is 0 so cancelled lines drop out of the edited order. One details object is reused
        /// for every row. The result of the last SaveDetails call is returned, so 0 when no line
        /// was written, which makes Edit return -1.
        /// </summary>
        long SaveInvTransDetails(long MasterID)
        {


            long ReturnValue = 0;
            IxdeNex.Transaction.InventoryTransactionsDetails details = new IxdeNex.Transaction.InventoryTransactionsDetails();
            details.InvTransactionMasterID = MasterID;
            // Lines are written as Order type whatever VOUCHERTYPE holds.
            details.VoucherType = Variables.VroucherTypes.Order;
            for (int i = 0; i < dgvItems.Rows.Count; i++)
            {

                if (dgvItems.Rows[i].Cells["Item"].FormattedValue.ToString() == "") break;
                if( General.Val(dgvItems.Rows[i].Cells["Qty"].FormattedValue.ToString())==0)continue;
                    details.ProductDescription = dgvItems.Rows[i].Cells["ItemDescription"].FormattedValue.ToString();
                    details.ProductBatchID = Convert.ToInt64(dgvItems.Rows[i].Cells["ProductBatchID"].Value.ToString());

                    details.ProductID = Convert.ToInt64(dgvItems.Rows[i].Cells["ProductID"].Value.ToString());

                    details.Quantity = General.Val( dgvItems.Rows[i].Cells["Qty"].FormattedValue.ToString());
                    details.UnitPrice = General.Val(dgvItems.Rows[i].Cells["Rate"].FormattedValue.ToString());
                    details.RateWithTax = General.Val(dgvItems.Rows[i].Cells["RatePlusTax"].FormattedValue.ToString());
                    details.DiscountPer1 = 0;
                    details.DiscountAmt1 = 0;
                    details.UnitID = Convert.ToInt32("" + dgvItems.Rows[i].Cells["UnitID"].Value.ToString());

                    details.VatPercentage = General.Val(dgvItems.Rows[i].Cells["VatPerc"].FormattedValue.ToString());
                    details.CSTPerc = 0;
                    details.CSTAmt = 0;
                    details.TotalVatAmount = General.Val(dgvItems.Rows[i].Cells["VatAmount"].FormattedValue.ToString());

                    // Gross and net value are recomputed as price × quantity, while NetAmount
                    // takes the tax-inclusive Amount cell.
                    double dblGrossValue = details.UnitPrice * details.Quantity;
                    details.GrossValue = General.Val(dblGrossValue);
                    details.NetValue = General.Val(dblGrossValue);
                    details.NetAmount = General.Val(dgvItems.Rows[i].Cells["Amount"].FormattedValue.ToString());
                    details.InvStatus = "";
                    details.WareHouseID = 1;
                    // Lines whose product code is "0" carry their displayed item name in ModelNo.
                    if (dgvItems.Rows[i].Cells["ProductCode"].FormattedValue.ToString() == "0")
                    {
                        details.ModelNo = dgvItems.Rows[i].Cells["Item"].FormattedValue.ToString();
                    }

                    ReturnValue = details.SaveDetails();

            }
            return ReturnValue;
        }

        /// <summary>
        /// Writes one cancelled-KOT line per product whose Qty differs from PrevQty, with the
        /// absolute difference as quantity and Specification "1" for a decrease or "0" for an
        /// increase. Prices use RatePlusTax and carry no VAT. Example: PrevQty 3, Qty 1 and
        /// RatePlusTax 52.5 give Specification "1", Quantity 2, and gross, net value and net amount
        /// 105. Returns the last SaveDetails result, 0 when no line changed.
        /// </summary>
        long SaveCancelledInvTransDetails(long MasterID)
        {


            long ReturnValue = 0;
            IxdeNex.Transaction.InventoryTransactionsDetails details = new IxdeNex.Transaction.InventoryTransactionsDetails();
            details.InvTransactionMasterID = MasterID;
            details.VoucherType = Variables.VroucherTypes.KotCancelled;

            double Qty = 0, PrevQty = 0, Change = 0;

            for (int i = 0; i < dgvItems.Rows.Count; i++)
            {

                if (dgvItems.Rows[i].Cells["Item"].FormattedValue.ToString() == "") break;
                PrevQty = General.Val(dgvItems.Rows[i].Cells["PrevQty"].FormattedValue.ToString());
                Qty = General.Val(dgvItems.Rows[i].Cells["Qty"].FormattedValue.ToString());

                Change = Qty - PrevQty;
                if (Change == 0) continue;
                if (Change < 0) //Cancelled
                {
                    details.Specification = "1";
                    Change *= -1;
                }
                else //Extra
                {
                    details.Specification = "0";
                }



                details.ProductDescription = dgvItems.Rows[i].Cells["ItemDescription"].FormattedValue.ToString();
                details.ProductBatchID = Convert.ToInt64(dgvItems.Rows[i].Cells["ProductBatchID"].Value.ToString());
                details.ProductID = Convert.ToInt64(dgvItems.Rows[i].Cells["ProductID"].Value.ToString());

                details.Quantity = Change;

                details.UnitPrice = General.Val(dgvItems.Rows[i].Cells["Rate"].FormattedValue.ToString());

                details.RateWithTax = General.Val(dgvItems.Rows[i].Cells["RatePlusTax"].FormattedValue.ToString());



                details.DiscountPer1 = 0;
                details.DiscountAmt1 = 0;
                details.UnitID = Convert.ToInt32("" + dgvItems.Rows[i].Cells["UnitID"].Value.ToString());

                details.VatPercentage = 0;
                details.CSTPerc = 0;
                details.CSTAmt = 0;
                details.TotalVatAmount = 0;

                 // The Rate read above is overwritten, so only RatePlusTax reaches the saved line;
                 // the VAT fields stay 0 because tax is already inside this price.
                 details.UnitPrice = details.RateWithTax;//We have to send price with tax
                double dblGrossValue = details.Quantity * details.UnitPrice;
                details.GrossValue = General.Val(dblGrossValue);
                details.NetValue = General.Val(dblGrossValue);
                details.NetAmount = General.Val(dblGrossValue);
                details.InvStatus = "";
                details.WareHouseID = 1;
                if (dgvItems.Rows[i].Cells["ProductCode"].FormattedValue.ToString() == "0")
                {
                    details.ModelNo = dgvItems.Rows[i].Cells["Item"].FormattedValue.ToString();
                }

                ReturnValue = details.SaveDetails();

            }
            return ReturnValue;
        }

        void PrintVoucher(long InvTransMasterID, string VoucherType)
        {
            try
            {
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Queues a kitchen print record typed KotCancelled if PrintKOTFromOrder is set, prints per
        /// kitchen with the KitchenCancelled design if PrintKitchenWiseFromOrder is set, then
        /// creates a PrintTrans with the given voucher type. Any exception silently stops the
        /// remaining steps.
        /// </summary>
        void PrintCancelledVoucher(long InvTransMasterID, string VoucherType)
        {

            try
            {
                if (PrintKOTFromOrder)
                {
                    InsertKitchenPrint(InvTransMasterID,Variables.VroucherTypes.KotCancelled);
                }
                if (this.PrintKitchenWiseFromOrder == true)
                {
                    PrintSOKitchenWise(InvTransMasterID, Variables.VroucherTypes.KitchenCancelled);
                }

                new PrintTrans(InvTransMasterID, VoucherType, "",
                        true, false, DateTime.Today.ToShortDateString(), false, 1,false,"",false,false,false,0);
            }
            catch (Exception ex)
            {
            }
        }

        private void btnPrintKot_Click(object sender, EventArgs e)
        {
            if(VOUCHERTYPE == "Order") PrintVoucher(InvTransMasterID, VOUCHERTYPE);
        }

        /// <summary>
        /// Prints the selected voucher with its own type through PrintTrans, using whatever
        /// InvTransMasterID holds.
        /// </summary>
        private void btnPrintBill_Click(object sender, EventArgs e)
        {
            new PrintTrans(InvTransMasterID, VOUCHERTYPE, "",
                        true, false, DateTime.Today.ToShortDateString(), false, 1, false, "", false, false, false, 0);
        }

        private void frmEditVoucher_Shown(object sender, EventArgs e)
        {
            txtSearch.Focus();
        }

        /// <summary>
        /// KeyPreview is set, so F5 reaches this handler even when a child control has focus; it
        /// saves only while Save is enabled, that is after Edit.
        /// </summary>
        private void frmEditVoucher_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F5 && btnSave.Enabled) btnSave_Click(null, null);
            
        }

        private void txtQty_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves from the quantity box to the price box.
            if (e.KeyCode == Keys.Enter) txtPrice.Focus();
        }

        /// <summary>
        /// Enter on the price goes to the password box only when the price differs from the loaded
        /// rate; otherwise it applies the change at once. btnChangePrice_Click still makes its own
        /// password check.
        /// </summary>
        private void txtPrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (General.Val(txtPrice.Text) != General.Val(txtPrice.Tag))
                {
                    txtSupervisorPassword.Focus();
                }
                else
                    btnChangePrice_Click(null, null);
            }

        }

        private void txtSupervisorPassword_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the password box applies the change, which checks the password.
            if (e.KeyCode == Keys.Enter) btnChangePrice_Click(null, null);
        }

        private void txtPrice_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtQty_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Cancels the whole current line by setting Qty to 0 and zeroing Gross, VatAmount and
        /// Amount. The row keeps its PrevQty, so saving counts its full quantity as cancelled while
        /// SaveInvTransDetails leaves the line out.
        /// </summary>
        private void btnItemCancel_Click(object sender, EventArgs e)
        {
            try
            {
                dgvItems.CurrentRow.Cells["Qty"].Value = "0";
                dgvItems.CurrentRow.Cells["Gross"].Value = 0;
                dgvItems.CurrentRow.Cells["VatAmount"].Value = 0;
                // With Qty just set to "0", the product is 0 × Rate, which gives "0".
                dgvItems.CurrentRow.Cells["Amount"].Value = (Convert.ToDouble("0" + dgvItems.CurrentRow.Cells["Qty"].Value) * Convert.ToDouble("0" + dgvItems.CurrentRow.Cells["Rate"].Value)).ToString();
                pnlQty.Visible = false;
                dgvItems.CalculateAutoSummary();
                txtSupervisorPassword.Text = "";
            }
            catch (Exception ex)
            {

            }
        }

        private void cbEatType_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows pnlType inside frmChangeType as a modal dialog, but only while a voucher is
        /// selected. Adding the panel to frmChangeType's controls moves it there from its current
        /// parent, and it is hidden again once the dialog returns.
        /// </summary>
        private void btnChangeType_Click(object sender, EventArgs e)
        {
            if (InvTransMasterIDForTransChange == 0) return;
                pnlType.Visible = true;
            frmChangeType.Controls.Add(pnlType);
            pnlType.Left = pnlType.Top = 10;
            frmChangeType.StartPosition = FormStartPosition.CenterScreen;
            frmChangeType.ControlBox = false;
            frmChangeType.Width = 360;
            frmChangeType.ShowDialog();
            pnlType.Visible = false;
        }

        private void btnCancelTypeChange_Click(object sender, EventArgs e)
        {
            // Hiding a modally shown form ends ShowDialog without disposing frmChangeType, so it
            // can be shown again.
            frmChangeType.Hide();
        }

        /// <summary>
        /// Saves a new eat type for the selected voucher together with the name, address, seat and
        /// stored address lines from the panel. An unchanged type, compared ignoring case, is
        /// refused. TakeAway and Delivery, matched exactly, need a table id in txtTableNoTbBill and
        /// use it, while every other type stores TableID 0. The list is reloaded afterwards.
        /// </summary>
        private void btnSaveType_Click(object sender, EventArgs e)
        {
            IxdeNex.Transaction.InventoryTransactionMaster master = new IxdeNex.Transaction.InventoryTransactionMaster();
            if (SELECTEDINOUT.ToUpper() == cbEatType.Text.ToUpper())
            {
                ZenbeVia.General.ShowMessageBox("There is no change in Eat-Type", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            if (cbEatType.Text == "TakeAway" || cbEatType.Text == "Delivery")
            {
                // ControlValue holds the table id; the "0" prefix makes an empty value 0, which is
                // refused.
                if (Convert.ToInt32("0" + txtTableNoTbBill.ControlValue) == 0)
                {
                    ZenbeVia.General.ShowMessageBox("Please select a Table", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }
                master.TableID = Convert.ToInt32("0"+txtTableNoTbBill.ControlValue);
            }
            else
            {
                master.TableID = 0;
            }
            master.InOut = cbEatType.Text;
            master.InvTransactionMasterID = InvTransMasterIDForTransChange;

            master.TransactionDate = General.SoftwareDate.Date;
            master.PartyName = txtNameTbBill.Text;
            master.Address1 = txtAddress.Text;
            master.Address2 = Address2;
            master.Address3 = Address3;
            master.Address4 = Address4;
            master.SeatNumber = txtSeatNo.Text;
            master.UpdateTransacationEatType();
            ZenbeVia.General.ShowMessageBox("Eat-Type successfully saved", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            frmChangeType.Close();
            LoadMasters();

        }

        private void btnTableSelect_Click(object sender, EventArgs e)
        {
            // frmTableView receives the table and seat boxes, whose ControlValue and Text
            // btnSaveType_Click later reads.
            new frmTableView(ref txtTableNoTbBill, ref txtSeatNo,"Sitting").ShowDialog();
        }

        private void btnShowCustomers_Click(object sender, EventArgs e)
        {
            // Customer search is offered only for Delivery, and frmSearchCustomer receives this
            // form.
            if (cbEatType.Text == "Delivery")
            {
                new frmSearchCustomer(this).ShowDialog();
            }
        }

        /// <summary>
        /// Disposes the components container, when there is one, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and grid columns; the column Name values set here are the keys that
        /// every cell read and write in this form uses.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvItems = new ZenbeVia.Windows.Forms.DataGridView();
            this.btnDelete = new ZenbeVia.Windows.Forms.Button();
            this.dgvMasters = new ZenbeVia.Windows.Forms.DataGridView();
            this.SINo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrderNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VoucherNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Waiter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TableNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Seat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Token = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PartyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InvTransactionMasterID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Inout = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Address1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Address_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Address_3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Address_4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TableID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnEdit = new ZenbeVia.Windows.Forms.Button();
            this.btnSave = new ZenbeVia.Windows.Forms.Button();
            this.btnCancel = new ZenbeVia.Windows.Forms.Button();
            this.btnPrintKot = new ZenbeVia.Windows.Forms.Button();
            this.btnClose = new ZenbeVia.Windows.Forms.Button();
            this.txtSearch = new ZenbeVia.Windows.Forms.TouchTextBox();
            this.label13 = new ZenbeVia.Windows.Forms.Label();
            this.pnlQty = new ZenbeVia.Windows.Forms.Panel();
            this.btnItemCancel = new ZenbeVia.Windows.Forms.Button();
            this.btnDeleteRow = new ZenbeVia.Windows.Forms.Button();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.txtSupervisorPassword = new ZenbeVia.Windows.Forms.TouchTextBox();
            this.txtPrice = new ZenbeVia.Windows.Forms.TouchTextBox();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.btnChangePrice = new ZenbeVia.Windows.Forms.Button();
            this.btnQtyChangeCancel = new ZenbeVia.Windows.Forms.Button();
            this.btnChangeQty = new ZenbeVia.Windows.Forms.Button();
            this.txtQty = new ZenbeVia.Windows.Forms.TouchTextBox();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.chkPrintAfterSave = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnPrintBill = new ZenbeVia.Windows.Forms.Button();
            this.btnChangeType = new ZenbeVia.Windows.Forms.Button();
            this.pnlType = new ZenbeVia.Windows.Forms.Panel();
            this.btnShowCustomers = new ZenbeVia.Windows.Forms.Button();
            this.txtSeatNo = new ZenbeVia.Windows.Forms.TouchTextBox();
            this.btnTableSelect = new ZenbeVia.Windows.Forms.Button();
            this.txtTableNoTbBill = new ZenbeVia.Windows.Forms.TouchTextBox();
            this.lblAddress = new ZenbeVia.Windows.Forms.Label();
            this.txtAddress = new ZenbeVia.Windows.Forms.TouchTextBox();
            this.lblMobile = new ZenbeVia.Windows.Forms.Label();
            this.txtMobileNo = new ZenbeVia.Windows.Forms.TouchTextBox();
            this.lblPlaces = new ZenbeVia.Windows.Forms.Label();
            this.txtNameTbBill = new ZenbeVia.Windows.Forms.TouchTextBox();
            this.btnCancelTypeChange = new ZenbeVia.Windows.Forms.Button();
            this.btnSaveType = new ZenbeVia.Windows.Forms.Button();
            this.label22 = new ZenbeVia.Windows.Forms.Label();
            this.cbEatType = new ZenbeVia.Windows.Forms.ComboBox();
            this.SI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrevQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RemoveCol = new System.Windows.Forms.DataGridViewLinkColumn();
            this.ProductID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductBatchID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Gross = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RatePlusTax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VatPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VatAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMasters)).BeginInit();
            this.pnlQty.SuspendLayout();
            this.pnlType.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvItems
            // 
            this.dgvItems.AllowUserToAddRows = false;
            this.dgvItems.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.dgvItems.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvItems.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItems.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SI,
            this.ProductCode,
            this.Item,
            this.ItemDescription,
            this.Qty,
            this.PrevQty,
            this.Rate,
            this.Amount,
            this.RemoveCol,
            this.ProductID,
            this.ProductBatchID,
            this.UnitID,
            this.Gross,
            this.RatePlusTax,
            this.VatPerc,
            this.VatAmount});
            this.dgvItems.ControlCode = null;
            this.dgvItems.CustomeErrorText = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItems.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvItems.FirstVisibleWritableColumnIndex = 0;
            this.dgvItems.LastKey = System.Windows.Forms.Keys.None;
            this.dgvItems.Location = new System.Drawing.Point(2, 217);
            this.dgvItems.MoveToNextOnEnterKey = true;
            this.dgvItems.Name = "dgvItems";
            this.dgvItems.ReadOnly = true;
            this.dgvItems.RequiredColumnIndex = 0;
            this.dgvItems.RowHeadersVisible = false;
            this.dgvItems.RowHeadersWidth = 30;
            this.dgvItems.RowTemplate.Height = 40;
            this.dgvItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItems.ShowAutoSummary = true;
            this.dgvItems.ShowSummaryRow = true;
            this.dgvItems.Size = new System.Drawing.Size(717, 253);
            this.dgvItems.TabIndex = 26;
            this.dgvItems.UserNavigation = false;
            this.dgvItems.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItems_CellClick);
            this.dgvItems.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItems_CellContentClick);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(161, 27, 60);
            this.btnDelete.ButtonValue = null;
            this.btnDelete.ControlCode = null;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.Location = new System.Drawing.Point(725, 283);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(88, 52);
            this.btnDelete.TabIndex = 196;
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // dgvMasters
            // 
            this.dgvMasters.AllowUserToAddRows = false;
            this.dgvMasters.AllowUserToDeleteRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.dgvMasters.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvMasters.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMasters.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvMasters.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMasters.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SINo,
            this.OrderNo,
            this.VType,
            this.VoucherNumber,
            this.Waiter,
            this.TableNo,
            this.Seat,
            this.Token,
            this.PartyName,
            this.Total,
            this.InvTransactionMasterID,
            this.Inout,
            this.Address1,
            this.Address_2,
            this.Address_3,
            this.Address_4,
            this.TableID});
            this.dgvMasters.ControlCode = null;
            this.dgvMasters.CustomeErrorText = "";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMasters.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvMasters.FirstVisibleWritableColumnIndex = 0;
            this.dgvMasters.LastKey = System.Windows.Forms.Keys.None;
            this.dgvMasters.Location = new System.Drawing.Point(2, 23);
            this.dgvMasters.MoveToNextOnEnterKey = true;
            this.dgvMasters.Name = "dgvMasters";
            this.dgvMasters.ReadOnly = true;
            this.dgvMasters.RequiredColumnIndex = 0;
            this.dgvMasters.RowHeadersVisible = false;
            this.dgvMasters.RowHeadersWidth = 30;
            this.dgvMasters.RowTemplate.Height = 40;
            this.dgvMasters.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMasters.ShowAutoSummary = true;
            this.dgvMasters.ShowSummaryRow = true;
            this.dgvMasters.Size = new System.Drawing.Size(717, 192);
            this.dgvMasters.TabIndex = 197;
            this.dgvMasters.UserNavigation = false;
            this.dgvMasters.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMasters_CellClick);
            this.dgvMasters.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMasters_CellContentClick);
            // 
            // SINo
            // 
            this.SINo.Name = "SINo";
            this.SINo.ReadOnly = true;
            this.SINo.Width = 30;
            // 
            // OrderNo
            // 
            this.OrderNo.Name = "OrderNo";
            this.OrderNo.ReadOnly = true;
            this.OrderNo.Width = 70;
            // 
            // VType
            // 
            this.VType.Name = "VType";
            this.VType.ReadOnly = true;
            this.VType.Width = 50;
            // 
            // VoucherNumber
            // 
            this.VoucherNumber.Name = "VoucherNumber";
            this.VoucherNumber.ReadOnly = true;
            this.VoucherNumber.Width = 75;
            // 
            // Waiter
            // 
            this.Waiter.Name = "Waiter";
            this.Waiter.ReadOnly = true;
            // 
            // TableNo
            // 
            this.TableNo.Name = "TableNo";
            this.TableNo.ReadOnly = true;
            this.TableNo.Width = 50;
            // 
            // Seat
            // 
            this.Seat.HeaderText = "Seat";
            this.Seat.Name = "Seat";
            this.Seat.ReadOnly = true;
            this.Seat.Width = 30;
            // 
            // Token
            // 
            this.Token.Name = "Token";
            this.Token.ReadOnly = true;
            this.Token.Width = 60;
            // 
            // PartyName
            // 
            this.PartyName.Name = "PartyName";
            this.PartyName.ReadOnly = true;
            this.PartyName.Width = 150;
            // 
            // Total
            // 
            this.Total.Name = "Total";
            this.Total.ReadOnly = true;
            this.Total.Width = 80;
            // 
            // InvTransactionMasterID
            // 
            this.InvTransactionMasterID.Name = "InvTransactionMasterID";
            this.InvTransactionMasterID.ReadOnly = true;
            this.InvTransactionMasterID.Visible = false;
            // 
            // Inout
            // 
            this.Inout.Name = "Inout";
            this.Inout.ReadOnly = true;
            this.Inout.Visible = false;
            // 
            // Address1
            // 
            this.Address1.Name = "Address1";
            this.Address1.ReadOnly = true;
            this.Address1.Visible = false;
            // 
            // Address_2
            // 
            this.Address_2.Name = "Address_2";
            this.Address_2.ReadOnly = true;
            this.Address_2.Visible = false;
            // 
            // Address_3
            // 
            this.Address_3.Name = "Address_3";
            this.Address_3.ReadOnly = true;
            this.Address_3.Visible = false;
            // 
            // Address_4
            // 
            this.Address_4.Name = "Address_4";
            this.Address_4.ReadOnly = true;
            this.Address_4.Visible = false;
            // 
            // TableID
            // 
            this.TableID.Name = "TableID";
            this.TableID.ReadOnly = true;
            this.TableID.Visible = false;
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.Color.FromArgb(161, 27, 60);
            this.btnEdit.ButtonValue = null;
            this.btnEdit.ControlCode = null;
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEdit.ForeColor = System.Drawing.Color.White;
            this.btnEdit.Location = new System.Drawing.Point(725, 335);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(88, 52);
            this.btnEdit.TabIndex = 327;
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Green;
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(725, 394);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(88, 76);
            this.btnSave.TabIndex = 329;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(161, 27, 60);
            this.btnCancel.ButtonValue = null;
            this.btnCancel.ControlCode = null;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(725, 231);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 52);
            this.btnCancel.TabIndex = 331;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnPrintKot
            // 
            this.btnPrintKot.BackColor = System.Drawing.Color.FromArgb(161, 27, 60);
            this.btnPrintKot.ButtonValue = null;
            this.btnPrintKot.ControlCode = null;
            this.btnPrintKot.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrintKot.ForeColor = System.Drawing.Color.White;
            this.btnPrintKot.Location = new System.Drawing.Point(725, 179);
            this.btnPrintKot.Name = "btnPrintKot";
            this.btnPrintKot.Size = new System.Drawing.Size(88, 52);
            this.btnPrintKot.TabIndex = 333;
            this.btnPrintKot.UseVisualStyleBackColor = false;
            this.btnPrintKot.Click += new System.EventHandler(this.btnPrintKot_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(161, 27, 60);
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(725, 23);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(88, 52);
            this.btnClose.TabIndex = 332;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.AllowEmptyString = true;
            this.txtSearch.AutoFocusToPreviousControl = true;
            this.txtSearch.AutoFoucsToNextControl = true;
            this.txtSearch.ControlCode = null;
            this.txtSearch.ControlValue = null;
            this.txtSearch.HideSelection = false;
            this.txtSearch.IsNumericTextBox = false;
            this.txtSearch.Location = new System.Drawing.Point(126, 2);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(148, 20);
            this.txtSearch.TabIndex = 743;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ControlCode = null;
            this.label13.ForeColor = System.Drawing.Color.DarkCyan;
            this.label13.Location = new System.Drawing.Point(12, 2);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(108, 16);
            this.label13.TabIndex = 744;
            // 
            // pnlQty
            // 
            this.pnlQty.BackgroundImage = JalroNia.Properties.Resources.ItemsBG2;
            this.pnlQty.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlQty.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlQty.ControlCode = null;
            this.pnlQty.Controls.Add(this.btnItemCancel);
            this.pnlQty.Controls.Add(this.btnDeleteRow);
            this.pnlQty.Controls.Add(this.label4);
            this.pnlQty.Controls.Add(this.txtSupervisorPassword);
            this.pnlQty.Controls.Add(this.txtPrice);
            this.pnlQty.Controls.Add(this.label2);
            this.pnlQty.Controls.Add(this.btnChangePrice);
            this.pnlQty.Controls.Add(this.btnQtyChangeCancel);
            this.pnlQty.Controls.Add(this.btnChangeQty);
            this.pnlQty.Controls.Add(this.txtQty);
            this.pnlQty.Controls.Add(this.label5);
            this.pnlQty.Location = new System.Drawing.Point(222, 100);
            this.pnlQty.Name = "pnlQty";
            this.pnlQty.Size = new System.Drawing.Size(482, 115);
            this.pnlQty.TabIndex = 745;
            this.pnlQty.Visible = false;
            // 
            // btnItemCancel
            // 
            this.btnItemCancel.BackColor = System.Drawing.Color.FromArgb(199, 78, 44);
            this.btnItemCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnItemCancel.ButtonValue = null;
            this.btnItemCancel.ControlCode = null;
            this.btnItemCancel.FlatAppearance.BorderSize = 0;
            this.btnItemCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnItemCancel.ForeColor = System.Drawing.Color.Transparent;
            this.btnItemCancel.Location = new System.Drawing.Point(405, 6);
            this.btnItemCancel.Name = "btnItemCancel";
            this.btnItemCancel.Size = new System.Drawing.Size(63, 50);
            this.btnItemCancel.TabIndex = 216;
            this.btnItemCancel.UseVisualStyleBackColor = false;
            this.btnItemCancel.Click += new System.EventHandler(this.btnItemCancel_Click);
            // 
            // btnDeleteRow
            // 
            this.btnDeleteRow.BackColor = System.Drawing.Color.FromArgb(199, 78, 44);
            this.btnDeleteRow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDeleteRow.ButtonValue = null;
            this.btnDeleteRow.ControlCode = null;
            this.btnDeleteRow.FlatAppearance.BorderSize = 0;
            this.btnDeleteRow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteRow.ForeColor = System.Drawing.Color.Transparent;
            this.btnDeleteRow.Location = new System.Drawing.Point(336, 66);
            this.btnDeleteRow.Name = "btnDeleteRow";
            this.btnDeleteRow.Size = new System.Drawing.Size(63, 50);
            this.btnDeleteRow.TabIndex = 215;
            this.btnDeleteRow.UseVisualStyleBackColor = false;
            this.btnDeleteRow.Visible = false;
            this.btnDeleteRow.Click += new System.EventHandler(this.btnDeleteRow_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(9, 86);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 16);
            this.label4.TabIndex = 214;
            // 
            // txtSupervisorPassword
            // 
            this.txtSupervisorPassword.AllowEmptyString = true;
            this.txtSupervisorPassword.AutoFocusToPreviousControl = true;
            this.txtSupervisorPassword.AutoFoucsToNextControl = false;
            this.txtSupervisorPassword.BackColor = System.Drawing.Color.White;
            this.txtSupervisorPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSupervisorPassword.ControlCode = null;
            this.txtSupervisorPassword.ControlValue = null;
            this.txtSupervisorPassword.HideSelection = false;
            this.txtSupervisorPassword.IsNumericTextBox = false;
            this.txtSupervisorPassword.Location = new System.Drawing.Point(80, 77);
            this.txtSupervisorPassword.Name = "txtSupervisorPassword";
            this.txtSupervisorPassword.PasswordChar = '*';
            this.txtSupervisorPassword.Size = new System.Drawing.Size(117, 31);
            this.txtSupervisorPassword.TabIndex = 213;
            this.txtSupervisorPassword.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSupervisorPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSupervisorPassword_KeyDown);
            // 
            // txtPrice
            // 
            this.txtPrice.AllowEmptyString = true;
            this.txtPrice.AutoFocusToPreviousControl = true;
            this.txtPrice.AutoFoucsToNextControl = false;
            this.txtPrice.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPrice.ControlCode = null;
            this.txtPrice.ControlValue = null;
            this.txtPrice.HideSelection = false;
            this.txtPrice.IsNumericTextBox = false;
            this.txtPrice.Location = new System.Drawing.Point(75, 24);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(88, 32);
            this.txtPrice.TabIndex = 212;
            this.txtPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPrice.TextChanged += new System.EventHandler(this.txtPrice_TextChanged);
            this.txtPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPrice_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(85, 2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 16);
            this.label2.TabIndex = 211;
            // 
            // btnChangePrice
            // 
            this.btnChangePrice.BackColor = System.Drawing.Color.FromArgb(199, 78, 44);
            this.btnChangePrice.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnChangePrice.ButtonValue = null;
            this.btnChangePrice.ControlCode = null;
            this.btnChangePrice.FlatAppearance.BorderSize = 0;
            this.btnChangePrice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChangePrice.ForeColor = System.Drawing.Color.Transparent;
            this.btnChangePrice.Location = new System.Drawing.Point(184, 6);
            this.btnChangePrice.Name = "btnChangePrice";
            this.btnChangePrice.Size = new System.Drawing.Size(141, 50);
            this.btnChangePrice.TabIndex = 210;
            this.btnChangePrice.UseVisualStyleBackColor = false;
            this.btnChangePrice.Click += new System.EventHandler(this.btnChangePrice_Click);
            // 
            // btnQtyChangeCancel
            // 
            this.btnQtyChangeCancel.BackColor = System.Drawing.Color.FromArgb(199, 78, 44);
            this.btnQtyChangeCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnQtyChangeCancel.ButtonValue = null;
            this.btnQtyChangeCancel.ControlCode = null;
            this.btnQtyChangeCancel.FlatAppearance.BorderSize = 0;
            this.btnQtyChangeCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQtyChangeCancel.ForeColor = System.Drawing.Color.Transparent;
            this.btnQtyChangeCancel.Location = new System.Drawing.Point(336, 6);
            this.btnQtyChangeCancel.Name = "btnQtyChangeCancel";
            this.btnQtyChangeCancel.Size = new System.Drawing.Size(63, 50);
            this.btnQtyChangeCancel.TabIndex = 209;
            this.btnQtyChangeCancel.UseVisualStyleBackColor = false;
            this.btnQtyChangeCancel.Click += new System.EventHandler(this.btnQtyChangeCancel_Click);
            // 
            // btnChangeQty
            // 
            this.btnChangeQty.BackColor = System.Drawing.Color.FromArgb(199, 78, 44);
            this.btnChangeQty.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnChangeQty.ButtonValue = null;
            this.btnChangeQty.ControlCode = null;
            this.btnChangeQty.FlatAppearance.BorderSize = 0;
            this.btnChangeQty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChangeQty.ForeColor = System.Drawing.Color.Transparent;
            this.btnChangeQty.Location = new System.Drawing.Point(251, 65);
            this.btnChangeQty.Name = "btnChangeQty";
            this.btnChangeQty.Size = new System.Drawing.Size(79, 50);
            this.btnChangeQty.TabIndex = 208;
            this.btnChangeQty.UseVisualStyleBackColor = false;
            this.btnChangeQty.Visible = false;
            this.btnChangeQty.Click += new System.EventHandler(this.btnChangeQty_Click);
            // 
            // txtQty
            // 
            this.txtQty.AllowEmptyString = true;
            this.txtQty.AutoFocusToPreviousControl = true;
            this.txtQty.AutoFoucsToNextControl = false;
            this.txtQty.BackColor = System.Drawing.Color.Gainsboro;
            this.txtQty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQty.ControlCode = null;
            this.txtQty.ControlValue = null;
            this.txtQty.HideSelection = false;
            this.txtQty.IsNumericTextBox = false;
            this.txtQty.Location = new System.Drawing.Point(6, 24);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(56, 32);
            this.txtQty.TabIndex = 207;
            this.txtQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtQty.TextChanged += new System.EventHandler(this.txtQty_TextChanged);
            this.txtQty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQty_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ControlCode = null;
            this.label5.Location = new System.Drawing.Point(8, 3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(57, 16);
            this.label5.TabIndex = 206;
            // 
            // chkPrintAfterSave
            // 
            this.chkPrintAfterSave.AutoFoucsToNextControl = true;
            this.chkPrintAfterSave.AutoSize = true;
            this.chkPrintAfterSave.BackColor = System.Drawing.Color.Transparent;
            this.chkPrintAfterSave.Checked = true;
            this.chkPrintAfterSave.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPrintAfterSave.ControlCode = null;
            this.chkPrintAfterSave.ControlValue = null;
            this.chkPrintAfterSave.Location = new System.Drawing.Point(5, 478);
            this.chkPrintAfterSave.Name = "chkPrintAfterSave";
            this.chkPrintAfterSave.Size = new System.Drawing.Size(100, 17);
            this.chkPrintAfterSave.TabIndex = 746;
            this.chkPrintAfterSave.UseVisualStyleBackColor = false;
            // 
            // btnPrintBill
            // 
            this.btnPrintBill.BackColor = System.Drawing.Color.FromArgb(161, 27, 60);
            this.btnPrintBill.ButtonValue = null;
            this.btnPrintBill.ControlCode = null;
            this.btnPrintBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrintBill.ForeColor = System.Drawing.Color.White;
            this.btnPrintBill.Location = new System.Drawing.Point(725, 75);
            this.btnPrintBill.Name = "btnPrintBill";
            this.btnPrintBill.Size = new System.Drawing.Size(88, 52);
            this.btnPrintBill.TabIndex = 747;
            this.btnPrintBill.UseVisualStyleBackColor = false;
            this.btnPrintBill.Click += new System.EventHandler(this.btnPrintBill_Click);
            // 
            // btnChangeType
            // 
            this.btnChangeType.BackColor = System.Drawing.Color.FromArgb(0, 161, 32);
            this.btnChangeType.ButtonValue = null;
            this.btnChangeType.ControlCode = null;
            this.btnChangeType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChangeType.ForeColor = System.Drawing.Color.White;
            this.btnChangeType.Location = new System.Drawing.Point(725, 127);
            this.btnChangeType.Name = "btnChangeType";
            this.btnChangeType.Size = new System.Drawing.Size(88, 52);
            this.btnChangeType.TabIndex = 748;
            this.btnChangeType.UseVisualStyleBackColor = false;
            this.btnChangeType.Click += new System.EventHandler(this.btnChangeType_Click);
            // 
            // pnlType
            // 
            this.pnlType.ControlCode = null;
            this.pnlType.Controls.Add(this.btnShowCustomers);
            this.pnlType.Controls.Add(this.txtSeatNo);
            this.pnlType.Controls.Add(this.btnTableSelect);
            this.pnlType.Controls.Add(this.txtTableNoTbBill);
            this.pnlType.Controls.Add(this.lblAddress);
            this.pnlType.Controls.Add(this.txtAddress);
            this.pnlType.Controls.Add(this.lblMobile);
            this.pnlType.Controls.Add(this.txtMobileNo);
            this.pnlType.Controls.Add(this.lblPlaces);
            this.pnlType.Controls.Add(this.txtNameTbBill);
            this.pnlType.Controls.Add(this.btnCancelTypeChange);
            this.pnlType.Controls.Add(this.btnSaveType);
            this.pnlType.Controls.Add(this.label22);
            this.pnlType.Controls.Add(this.cbEatType);
            this.pnlType.Location = new System.Drawing.Point(222, 242);
            this.pnlType.Name = "pnlType";
            this.pnlType.Size = new System.Drawing.Size(350, 228);
            this.pnlType.TabIndex = 749;
            this.pnlType.Visible = false;
            // 
            // btnShowCustomers
            // 
            this.btnShowCustomers.BackColor = System.Drawing.Color.FromArgb(38, 25, 74);
            this.btnShowCustomers.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnShowCustomers.ButtonValue = null;
            this.btnShowCustomers.ControlCode = null;
            this.btnShowCustomers.FlatAppearance.BorderSize = 0;
            this.btnShowCustomers.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShowCustomers.ForeColor = System.Drawing.Color.White;
            this.btnShowCustomers.Location = new System.Drawing.Point(253, 47);
            this.btnShowCustomers.Name = "btnShowCustomers";
            this.btnShowCustomers.Size = new System.Drawing.Size(76, 45);
            this.btnShowCustomers.TabIndex = 342;
            this.btnShowCustomers.UseVisualStyleBackColor = false;
            this.btnShowCustomers.Click += new System.EventHandler(this.btnShowCustomers_Click);
            // 
            // txtSeatNo
            // 
            this.txtSeatNo.AllowEmptyString = true;
            this.txtSeatNo.AutoFocusToPreviousControl = true;
            this.txtSeatNo.AutoFoucsToNextControl = true;
            this.txtSeatNo.BackColor = System.Drawing.Color.White;
            this.txtSeatNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSeatNo.ControlCode = null;
            this.txtSeatNo.ControlValue = null;
            this.txtSeatNo.Enabled = false;
            this.txtSeatNo.HideSelection = false;
            this.txtSeatNo.IsNumericTextBox = false;
            this.txtSeatNo.Location = new System.Drawing.Point(211, 124);
            this.txtSeatNo.Name = "txtSeatNo";
            this.txtSeatNo.Size = new System.Drawing.Size(43, 29);
            this.txtSeatNo.TabIndex = 341;
            this.txtSeatNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnTableSelect
            // 
            this.btnTableSelect.BackColor = System.Drawing.Color.FromArgb(38, 25, 74);
            this.btnTableSelect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTableSelect.ButtonValue = null;
            this.btnTableSelect.ControlCode = null;
            this.btnTableSelect.FlatAppearance.BorderSize = 0;
            this.btnTableSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTableSelect.ForeColor = System.Drawing.Color.White;
            this.btnTableSelect.Location = new System.Drawing.Point(77, 124);
            this.btnTableSelect.Name = "btnTableSelect";
            this.btnTableSelect.Size = new System.Drawing.Size(61, 29);
            this.btnTableSelect.TabIndex = 339;
            this.btnTableSelect.UseVisualStyleBackColor = false;
            this.btnTableSelect.Click += new System.EventHandler(this.btnTableSelect_Click);
            // 
            // txtTableNoTbBill
            // 
            this.txtTableNoTbBill.AllowEmptyString = true;
            this.txtTableNoTbBill.AutoFocusToPreviousControl = true;
            this.txtTableNoTbBill.AutoFoucsToNextControl = true;
            this.txtTableNoTbBill.BackColor = System.Drawing.Color.White;
            this.txtTableNoTbBill.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTableNoTbBill.ControlCode = null;
            this.txtTableNoTbBill.ControlValue = null;
            this.txtTableNoTbBill.Enabled = false;
            this.txtTableNoTbBill.HideSelection = false;
            this.txtTableNoTbBill.IsNumericTextBox = false;
            this.txtTableNoTbBill.Location = new System.Drawing.Point(144, 124);
            this.txtTableNoTbBill.Name = "txtTableNoTbBill";
            this.txtTableNoTbBill.Size = new System.Drawing.Size(55, 29);
            this.txtTableNoTbBill.TabIndex = 340;
            this.txtTableNoTbBill.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.ControlCode = null;
            this.lblAddress.Location = new System.Drawing.Point(14, 69);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(56, 16);
            this.lblAddress.TabIndex = 338;
            // 
            // txtAddress
            // 
            this.txtAddress.AllowEmptyString = true;
            this.txtAddress.AutoFocusToPreviousControl = true;
            this.txtAddress.AutoFoucsToNextControl = true;
            this.txtAddress.BackColor = System.Drawing.Color.White;
            this.txtAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddress.ControlCode = null;
            this.txtAddress.ControlValue = null;
            this.txtAddress.HideSelection = false;
            this.txtAddress.IsNumericTextBox = false;
            this.txtAddress.Location = new System.Drawing.Point(77, 72);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(177, 20);
            this.txtAddress.TabIndex = 334;
            // 
            // lblMobile
            // 
            this.lblMobile.AutoSize = true;
            this.lblMobile.ControlCode = null;
            this.lblMobile.Location = new System.Drawing.Point(24, 98);
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.Size = new System.Drawing.Size(46, 16);
            this.lblMobile.TabIndex = 337;
            // 
            // txtMobileNo
            // 
            this.txtMobileNo.AllowEmptyString = true;
            this.txtMobileNo.AutoFocusToPreviousControl = true;
            this.txtMobileNo.AutoFoucsToNextControl = true;
            this.txtMobileNo.BackColor = System.Drawing.Color.White;
            this.txtMobileNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMobileNo.ControlCode = null;
            this.txtMobileNo.ControlValue = null;
            this.txtMobileNo.HideSelection = false;
            this.txtMobileNo.IsNumericTextBox = false;
            this.txtMobileNo.Location = new System.Drawing.Point(77, 98);
            this.txtMobileNo.Name = "txtMobileNo";
            this.txtMobileNo.Size = new System.Drawing.Size(177, 20);
            this.txtMobileNo.TabIndex = 335;
            // 
            // lblPlaces
            // 
            this.lblPlaces.AutoSize = true;
            this.lblPlaces.BackColor = System.Drawing.Color.Transparent;
            this.lblPlaces.ControlCode = null;
            this.lblPlaces.Location = new System.Drawing.Point(28, 47);
            this.lblPlaces.Name = "lblPlaces";
            this.lblPlaces.Size = new System.Drawing.Size(42, 16);
            this.lblPlaces.TabIndex = 336;
            // 
            // txtNameTbBill
            // 
            this.txtNameTbBill.AllowEmptyString = true;
            this.txtNameTbBill.AutoFocusToPreviousControl = true;
            this.txtNameTbBill.AutoFoucsToNextControl = true;
            this.txtNameTbBill.BackColor = System.Drawing.Color.White;
            this.txtNameTbBill.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNameTbBill.ControlCode = null;
            this.txtNameTbBill.ControlValue = null;
            this.txtNameTbBill.HideSelection = false;
            this.txtNameTbBill.IsNumericTextBox = false;
            this.txtNameTbBill.Location = new System.Drawing.Point(77, 47);
            this.txtNameTbBill.Name = "txtNameTbBill";
            this.txtNameTbBill.Size = new System.Drawing.Size(177, 20);
            this.txtNameTbBill.TabIndex = 333;
            // 
            // btnCancelTypeChange
            // 
            this.btnCancelTypeChange.BackColor = System.Drawing.Color.FromArgb(161, 27, 60);
            this.btnCancelTypeChange.ButtonValue = null;
            this.btnCancelTypeChange.ControlCode = null;
            this.btnCancelTypeChange.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancelTypeChange.ForeColor = System.Drawing.Color.White;
            this.btnCancelTypeChange.Location = new System.Drawing.Point(3, 181);
            this.btnCancelTypeChange.Name = "btnCancelTypeChange";
            this.btnCancelTypeChange.Size = new System.Drawing.Size(77, 39);
            this.btnCancelTypeChange.TabIndex = 332;
            this.btnCancelTypeChange.UseVisualStyleBackColor = false;
            this.btnCancelTypeChange.Click += new System.EventHandler(this.btnCancelTypeChange_Click);
            // 
            // btnSaveType
            // 
            this.btnSaveType.BackColor = System.Drawing.Color.Green;
            this.btnSaveType.ButtonValue = null;
            this.btnSaveType.ControlCode = null;
            this.btnSaveType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveType.ForeColor = System.Drawing.Color.White;
            this.btnSaveType.Location = new System.Drawing.Point(123, 181);
            this.btnSaveType.Name = "btnSaveType";
            this.btnSaveType.Size = new System.Drawing.Size(131, 39);
            this.btnSaveType.TabIndex = 330;
            this.btnSaveType.UseVisualStyleBackColor = false;
            this.btnSaveType.Click += new System.EventHandler(this.btnSaveType_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ControlCode = null;
            this.label22.Location = new System.Drawing.Point(17, 19);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(35, 16);
            this.label22.TabIndex = 212;
            // 
            // cbEatType
            // 
            this.cbEatType.AllowDrop = true;
            this.cbEatType.AllowEmptyString = true;
            this.cbEatType.AllowNonListItem = false;
            this.cbEatType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbEatType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbEatType.AutoFocusToPreviousControl = true;
            this.cbEatType.AutoFoucsToNextControl = true;
            this.cbEatType.BackColor = System.Drawing.Color.White;
            this.cbEatType.ControlCode = null;
            this.cbEatType.ControlValue = null;
            this.cbEatType.FormattingEnabled = true;
            this.cbEatType.HasControlKeyPressed = false;
            this.cbEatType.Location = new System.Drawing.Point(77, 19);
            this.cbEatType.Name = "cbEatType";
            this.cbEatType.Size = new System.Drawing.Size(177, 22);
            this.cbEatType.TabIndex = 211;
            this.cbEatType.SelectedIndexChanged += new System.EventHandler(this.cbEatType_SelectedIndexChanged);
            // 
            // SI
            // 
            this.SI.Name = "SI";
            this.SI.ReadOnly = true;
            this.SI.Width = 30;
            // 
            // ProductCode
            // 
            this.ProductCode.Name = "ProductCode";
            this.ProductCode.ReadOnly = true;
            this.ProductCode.Width = 50;
            // 
            // Item
            // 
            this.Item.Name = "Item";
            this.Item.ReadOnly = true;
            this.Item.Width = 150;
            // 
            // ItemDescription
            // 
            this.ItemDescription.Name = "ItemDescription";
            this.ItemDescription.ReadOnly = true;
            this.ItemDescription.Width = 150;
            // 
            // Qty
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Qty.DefaultCellStyle = dataGridViewCellStyle7;
            this.Qty.Name = "Qty";
            this.Qty.ReadOnly = true;
            this.Qty.Width = 60;
            // 
            // PrevQty
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.PrevQty.DefaultCellStyle = dataGridViewCellStyle8;
            this.PrevQty.Name = "PrevQty";
            this.PrevQty.ReadOnly = true;
            this.PrevQty.Width = 70;
            // 
            // Rate
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Rate.DefaultCellStyle = dataGridViewCellStyle9;
            this.Rate.Name = "Rate";
            this.Rate.ReadOnly = true;
            this.Rate.Width = 80;
            // 
            // Amount
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Amount.DefaultCellStyle = dataGridViewCellStyle10;
            this.Amount.Name = "Amount";
            this.Amount.ReadOnly = true;
            this.Amount.Width = 80;
            // 
            // RemoveCol
            // 
            this.RemoveCol.Name = "RemoveCol";
            this.RemoveCol.ReadOnly = true;
            this.RemoveCol.UseColumnTextForLinkValue = true;
            this.RemoveCol.Width = 25;
            // 
            // ProductID
            // 
            this.ProductID.Name = "ProductID";
            this.ProductID.ReadOnly = true;
            this.ProductID.Visible = false;
            // 
            // ProductBatchID
            // 
            this.ProductBatchID.HeaderText = "ProductBatchID";
            this.ProductBatchID.Name = "ProductBatchID";
            this.ProductBatchID.ReadOnly = true;
            this.ProductBatchID.Visible = false;
            // 
            // UnitID
            // 
            this.UnitID.HeaderText = "UnitID";
            this.UnitID.Name = "UnitID";
            this.UnitID.ReadOnly = true;
            this.UnitID.Visible = false;
            // 
            // Gross
            // 
            this.Gross.Name = "Gross";
            this.Gross.ReadOnly = true;
            this.Gross.Visible = false;
            // 
            // RatePlusTax
            // 
            this.RatePlusTax.Name = "RatePlusTax";
            this.RatePlusTax.ReadOnly = true;
            this.RatePlusTax.Visible = false;
            // 
            // VatPerc
            // 
            this.VatPerc.Name = "VatPerc";
            this.VatPerc.ReadOnly = true;
            this.VatPerc.Visible = false;
            // 
            // VatAmount
            // 
            this.VatAmount.Name = "VatAmount";
            this.VatAmount.ReadOnly = true;
            this.VatAmount.Visible = false;
            // 
            // frmEditVoucher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(817, 502);
            this.Controls.Add(this.pnlType);
            this.Controls.Add(this.btnChangeType);
            this.Controls.Add(this.btnPrintBill);
            this.Controls.Add(this.chkPrintAfterSave);
            this.Controls.Add(this.pnlQty);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.btnPrintKot);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.dgvMasters);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.dgvItems);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditVoucher";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Shown += new System.EventHandler(this.frmEditVoucher_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEditVoucher_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMasters)).EndInit();
            this.pnlQty.ResumeLayout(false);
            this.pnlQty.PerformLayout();
            this.pnlType.ResumeLayout(false);
            this.pnlType.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.DataGridView dgvItems;
        private ZenbeVia.Windows.Forms.Button btnDelete;
        private ZenbeVia.Windows.Forms.DataGridView dgvMasters;
        private ZenbeVia.Windows.Forms.Button btnEdit;
        private ZenbeVia.Windows.Forms.Button btnSave;
        private ZenbeVia.Windows.Forms.Button btnCancel;
        private ZenbeVia.Windows.Forms.Button btnPrintKot;
        private ZenbeVia.Windows.Forms.Button btnClose;
        private ZenbeVia.Windows.Forms.TouchTextBox txtSearch;
        private ZenbeVia.Windows.Forms.Label label13;
        private ZenbeVia.Windows.Forms.Panel pnlQty;
        private ZenbeVia.Windows.Forms.Button btnDeleteRow;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.TouchTextBox txtSupervisorPassword;
        private ZenbeVia.Windows.Forms.TouchTextBox txtPrice;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Button btnChangePrice;
        private ZenbeVia.Windows.Forms.Button btnQtyChangeCancel;
        private ZenbeVia.Windows.Forms.Button btnChangeQty;
        private ZenbeVia.Windows.Forms.TouchTextBox txtQty;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintAfterSave;
        private ZenbeVia.Windows.Forms.Button btnPrintBill;
        private ZenbeVia.Windows.Forms.Button btnItemCancel;
        private ZenbeVia.Windows.Forms.Button btnChangeType;
        private ZenbeVia.Windows.Forms.Panel pnlType;
        private ZenbeVia.Windows.Forms.Button btnCancelTypeChange;
        private ZenbeVia.Windows.Forms.Button btnSaveType;
        private ZenbeVia.Windows.Forms.Label label22;
        /// <summary>
        /// The eat-type panel's input controls are public, so code outside the form can reach them;
        /// btnShowCustomers_Click hands this form to frmSearchCustomer.
        /// </summary>
        public ZenbeVia.Windows.Forms.ComboBox cbEatType;
        private ZenbeVia.Windows.Forms.Label lblAddress;
        public ZenbeVia.Windows.Forms.TouchTextBox txtAddress;
        private ZenbeVia.Windows.Forms.Label lblMobile;
        public ZenbeVia.Windows.Forms.TouchTextBox txtMobileNo;
        private ZenbeVia.Windows.Forms.Label lblPlaces;
        public ZenbeVia.Windows.Forms.TouchTextBox txtNameTbBill;
        public ZenbeVia.Windows.Forms.TouchTextBox txtSeatNo;
        private ZenbeVia.Windows.Forms.Button btnTableSelect;
        public ZenbeVia.Windows.Forms.TouchTextBox txtTableNoTbBill;
        private System.Windows.Forms.DataGridViewTextBoxColumn SINo;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn VType;
        private System.Windows.Forms.DataGridViewTextBoxColumn VoucherNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn Waiter;
        private System.Windows.Forms.DataGridViewTextBoxColumn TableNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Seat;
        private System.Windows.Forms.DataGridViewTextBoxColumn Token;
        private System.Windows.Forms.DataGridViewTextBoxColumn PartyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Total;
        private System.Windows.Forms.DataGridViewTextBoxColumn InvTransactionMasterID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Inout;
        private System.Windows.Forms.DataGridViewTextBoxColumn Address1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Address_2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Address_3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Address_4;
        private System.Windows.Forms.DataGridViewTextBoxColumn TableID;
        private ZenbeVia.Windows.Forms.Button btnShowCustomers;
        private System.Windows.Forms.DataGridViewTextBoxColumn SI;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Item;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn PrevQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private System.Windows.Forms.DataGridViewLinkColumn RemoveCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Gross;
        private System.Windows.Forms.DataGridViewTextBoxColumn RatePlusTax;
        private System.Windows.Forms.DataGridViewTextBoxColumn VatPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn VatAmount;
    }
}
