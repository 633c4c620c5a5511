/*
 * Lets a user enter, save, browse, copy and delete warehouse item load request vouchers, stored
 * with voucher type "PMI" as one inventory master row plus one detail row per product batch that
 * has a quantity. Lines go into dgvProductList in three ways: loading the To warehouse's product
 * list (btnLoad), typing codes or names into the floating txtData box, or copying the lines of an
 * existing SO or INV voucher. dgvProductList_CellEnter places txtData over the current cell, and
 * its TextChanged and KeyDown handlers drive the product and batch lookup panel, which ends in
 * LoadProductDetailsByAutoBarcode filling the row. The fields isEdit, InvTransMasterID,
 * VoucherType and Msg are shared by every path: loading sets them, btnEdit turns on isEdit, and
 * btnSave_Click reads them to choose between insert and update inside one DB transaction.
 * ClearControls resets them and must run before each new load or entry.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using Microsoft.VisualBasic;
using ZenleTo;
using System.Media;
using JalroNia.Accounts.Transactions;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmVANItemLoadRequest : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Chooses the save mode: false makes SaveInvTranMaster send master ID 0 (a new voucher),
        /// true makes it send InvTransMasterID. btnEdit_Click sets it; ClearControls and a
        /// successful save clear it.
        /// </summary>
        bool isEdit = false;
        /// <summary>
        /// Voucher type this form saves, numbers and navigates by. ClearControls resets it to
        /// "PMI", and btnLoadVouchers uses a local variable of the same name for the source
        /// voucher, so this field stays "PMI".
        /// </summary>
        string VoucherType = "PMI";
        /// <summary>
        /// Form code passed to every UserRights check (add, edit, delete, print) on this form.
        /// </summary>
        string FormCode = "89";
        /// <summary>
        /// Master ID of the voucher now on screen, or 0 when none is loaded. Printing, deleting,
        /// detail loading and edit-mode saving all read it, so it must match the grid contents.
        /// </summary>
        long InvTransMasterID = 0;
        bool IsSaveClicked = false;
        /// <summary>
        /// Collects failure texts from Save and its helpers during one save attempt. btnSave_Click
        /// clears it first and shows it after a rollback only when it holds text.
        /// </summary>
        string Msg = "";

        /// <summary>
        /// Order matters here: the controls must exist before the combos are filled, and the combos
        /// must be filled before the employee can be preselected.
        /// </summary>
        public frmVANItemLoadRequest()
        {
            InitializeComponent();
            cbEmployee.RefreshEmployees();
            cbFromWarehouse.RefreshWarehouse(true);
            cbToWarehouse.RefreshWarehouse(true);
            dtpTransDate.Value = General.SoftwareDate;
            GetNextVrNo();
            // The load button and the "show selected only" check box are hidden in the designer
            // and appear only for this database ID, so the btnLoad path to LoadProductList can be
            // reached only then.
            if (General.DBID_VALUE == "529")
            {
                chkShowSelectedOnly.Visible = true;
                btnLoad.Visible = true;
            }
            dgvProduct.LoadGridViewDesignSettings();
            // The grid does not let users add rows, so 500 blank rows are created up front and
            // entry fills them from the top. LoadDefaultProductList adds more rows when a loaded
            // list is longer.
            dgvProductList.Rows.Add(500);
            InitializeSummaryColumns();

            // Preselects the logged-in employee when one is known. If that value cannot be
            // assigned, the catch leaves the combo as it was.
            if (General.EMPLOYEEID > 0)
            {
                try
                {
                    cbEmployee.SelectedValue = General.EMPLOYEEID.ToString();
                }
                catch (Exception ex)
                {
                }
            }
        }

        /// <summary>
        /// Makes the Product column the required column, adds Qty to the summary row and turns
        /// sorting off for every column. Row order has to stay fixed because header cells hold row
        /// numbers, and save errors and DeleteRow both refer to row positions.
        /// </summary>
        private void InitializeSummaryColumns()
        {
            dgvProductList.RequiredColumnIndex = dgvProductList.Columns["Product"].Index;
            dgvProductList.ShowAutoSummary = true;

            dgvProductList.AddSummaryColumns("Qty");

            for (int i = 0; i < dgvProductList.Columns.Count; i++)
            {
                dgvProductList.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// object.Equals also treats two empty selections as equal, so nothing loads until both
        /// warehouses are chosen and differ.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            if (object.Equals(cbFromWarehouse.SelectedValue, cbToWarehouse.SelectedValue))
            {
                General.ShowMessageBox("From and To Warehouse are same;\r\nSelect different warehouses!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                           MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            LoadProductList();
            // Reset after loading, so a save or print that follows is not tied to a voucher that
            // was on screen earlier.
            InvTransMasterID = 0;
            txtData.Visible = false;
        }

        /// <summary>
        /// Fills the grid with the product list for the To warehouse. If the To combo has no
        /// selection, ToString throws, the catch ends the method, and the grid keeps its earlier
        /// contents.
        /// </summary>
        private void LoadProductList()
        {
            DataTable dt = new DataTable();
            try
            {
                dt = new Products().LoadProductsForItemLoadRequest(cbToWarehouse.SelectedValue.ToString());
                SetDataSourceToGrid(dt);
                // Here Save is enabled without the add-right check. LoadDefaultProductList,
                // reached through SetDataSourceToGrid, repeats the enabling with that check.
                if (dgvProductList.Rows.Count > 0) btnSave.Enabled = true;
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Writes one grid row per DataTable row and leaves Qty empty, so only the lines the user
        /// gives a quantity are saved later. If any row throws, the loop stops at that row and the
        /// empty catch keeps the rows already written.
        /// </summary>
        private void LoadDefaultProductList(DataTable dt)
        {
            try
            {
                dgvProductList.ClearGridView();
                // Grows the grid to fit the list plus 50 spare rows. For example, 500 grid rows
                // and 620 table rows adds 620 - 500 + 50 = 170 rows, for 670 in all. With 300
                // table rows nothing is added.
                if (dgvProductList.Rows.Count < dt.Rows.Count)
                {
                    dgvProductList.Rows.Add(dt.Rows.Count - dgvProductList.Rows.Count + 50);
                }
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Header cells show 1-based row numbers: table row 0 is labelled "1".
                    dgvProductList.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    dgvProductList.Rows[i].Cells["ProductID"].Value = dt.Rows[i]["ProductID"].ToString();
                    dgvProductList.Rows[i].Cells["ProductBatchID"].Value = dt.Rows[i]["ProductBatchID"].ToString();
                    dgvProductList.Rows[i].Cells["BrandID"].Value = dt.Rows[i]["BrandID"].ToString();
                    dgvProductList.Rows[i].Cells["BarCode"].Value = dt.Rows[i]["BarCode"].ToString();
                    dgvProductList.Rows[i].Cells["PCode"].Value = dt.Rows[i]["PCode"].ToString();
                    // The grid's Product column takes the table's Description column, and Unit
                    // takes UnitName.
                    dgvProductList.Rows[i].Cells["Product"].Value = dt.Rows[i]["Description"].ToString();
                    dgvProductList.Rows[i].Cells["Unit"].Value = dt.Rows[i]["UnitName"].ToString();
                    dgvProductList.Rows[i].Cells["UnitID"].Value = dt.Rows[i]["UnitID"].ToString(); 
                    dgvProductList.Rows[i].Cells["BatchNo"].Value = dt.Rows[i]["BatchNo"].ToString();
                    dgvProductList.Rows[i].Cells["Brand"].Value = dt.Rows[i]["Brand"].ToString();
                    // An ExpiryDate that does not parse as a date is shown blank, so the
                    // remaining rows still load.
                    DateTime expiryDate;
                    dgvProductList.Rows[i].Cells["ExpiryDate"].Value = DateTime.TryParse(dt.Rows[i]["ExpiryDate"].ToString(), out expiryDate) ? expiryDate.ToShortDateString() : "";
                    dgvProductList.Rows[i].Cells["ProductDescription"].Value = "";
                    // Prices and stock are parsed with General.Val and written back in the
                    // application numeric format. Cost comes from the per-base-unit purchase
                    // price, and SalesPrice, which SaveInvTransDetails later stores as the unit
                    // price, comes from the per-base-unit sales price.
                    dgvProductList.Rows[i].Cells["Cost"].Value = General.Val(dt.Rows[i]["PurchasePricePerBaseUnit"].ToString()).ToString(General.GetNumericFormat());
                    dgvProductList.Rows[i].Cells["SalesPrice"].Value = General.Val(dt.Rows[i]["SalesPricePerBaseUnit"].ToString()).ToString(General.GetNumericFormat());
                    dgvProductList.Rows[i].Cells["Stock"].Value = General.Val(dt.Rows[i]["Stock"].ToString()).ToString(General.GetNumericFormat());
                    // Two stock lookups run per row, one for each warehouse, so a list of N rows
                    // costs 2N calls. Each reads back the ProductBatchID cell written a few lines
                    // earlier.
                    dgvProductList.Rows[i].Cells["FromWhouseStock"].Value = new Products().GetProductWarehouseStockdetails(dgvProductList.Rows[i].Cells["ProductBatchID"].Value.ToString(), cbFromWarehouse.SelectedValue.ToString());
                    dgvProductList.Rows[i].Cells["ToWhouseStock"].Value = new Products().GetProductWarehouseStockdetails(dgvProductList.Rows[i].Cells["ProductBatchID"].Value.ToString(), cbToWarehouse.SelectedValue.ToString());

                }
                dgvProductList.CurrentCell = dgvProductList[dgvProductList.FirstVisibleWritableColumnIndex, dgvProduct.FirstFreeRow];
                // Save becomes available only to users with the add right on this form code.
                if (UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Fills the grid, hides the ID and Cost columns, applies the saved grid layout and then
        /// makes every column read-only except Qty. On a loaded list, quantities are the only thing
        /// the user can change. The window is maximized at the end.
        /// </summary>
        private void SetDataSourceToGrid(DataTable dt)
        {
            try
            {
                LoadDefaultProductList(dt);

                dgvProductList.Columns["ProductID"].Visible = false;
                dgvProductList.Columns["ProductBatchID"].Visible = false;
                dgvProductList.Columns["UnitID"].Visible = false;
                dgvProductList.Columns["Cost"].Visible = false;
                dgvProductList.LoadGridViewDesignSettings();
                for (int i = 0; i < dgvProductList.Columns.Count; i++)
                {
                    dgvProductList.Columns[i].ReadOnly = true;
                }
                dgvProductList.Columns["Qty"].ReadOnly = false;

                this.WindowState = FormWindowState.Maximized;
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// When checked, hides each row whose Qty is zero. When unchecked, shows every row again,
        /// blank ones included. Rows are only hidden, not removed, so SaveInvTransDetails still
        /// walks all of them and skips zero quantities on its own.
        /// </summary>
        private void chkShowSelectedOnly_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < dgvProductList.Rows.Count; i++)
                {
                    if (chkShowSelectedOnly.Checked == true)
                    {
                        if (General.Val(dgvProductList.Rows[i].Cells["Qty"].FormattedValue) == 0)
                        {
                            // A DataGridView refuses to hide the row that holds the current cell,
                            // so the current cell is cleared before each hide.
                            dgvProductList.CurrentCell = null;
                            dgvProductList.Rows[i].Visible = false;
                        }
                        // The overlay could sit over a row that just became hidden, so it is
                        // hidden as well.
                        txtData.Visible = false;
                    }
                    else
                    {
                        dgvProductList.Rows[i].Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void frmVANItemLoadRequest_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// NextNo starts at 1 and is passed by ref, so 1 stays if the helper leaves it unchanged.
        /// Only the number is shown. The prefix is not put on screen.
        /// </summary>
        private void GetNextVrNo()
        {

            string VrPrefix = "";
            Int64 NextNo = 1;
            General.getLastVoucherNumber(string.Empty, VoucherType, "", false, ref VrPrefix, ref NextNo);
            txtVrNumber.Text = NextNo.ToString();
        }

        /// <summary>
        /// Runs checks in this order: background sync, same warehouses, empty remarks, Validate. It
        /// then opens a transaction, saves, and commits or rolls back. The new and edit branches
        /// differ only in the text of the logged user action; whether the master is inserted or
        /// updated is decided inside SaveInvTranMaster from isEdit.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            //check any ongoing background process, as data save on main thread, so need to prevent background data save/update.
            if (General.SYNCSTATUS != "")
            {
                // A non-empty SYNCSTATUS names a background operation that is running, and the
                // save is refused until it ends.
                General.ShowMessageBox("Background data " + General.SYNCSTATUS + " is going on;\r\nplease allow to complete this process!"
                   , VoucherType + " Save", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, 
                   MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            // Cleared so the message shown after a rollback lists only this attempt's failures.
            Msg = "";
            if (object.Equals(cbFromWarehouse.SelectedValue, cbToWarehouse.SelectedValue))
            {
                General.ShowMessageBox("From and To Warehouse are same;\r\nSelect different warehouses!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                           MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            // Only an exactly empty string is refused; remarks made of spaces pass.
            if (txtRemarks.Text == "")
            {
                General.ShowMessageBox("Remarks can not be empty;\r\nPlease Enter remakrs!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                           MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }

            IsSaveClicked = true;
            // Validate returns true, so once the checks above pass, control always reaches
            // BeginTrans.
            if (Validate())
            {
                // If the transaction cannot start, nothing is written and the form keeps its
                // contents for a retry.
                if (!DB.BeginTrans(""))
                {
                    General.ShowMessageBox("Unable to connect to database;\r\nPlease try again!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                            MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }
                if (!isEdit)
                {
                    long _tempProductID;
                    // Save returns the new or updated master ID on success and 0 on any failure,
                    // so "> 0" is the only success test needed.
                    _tempProductID = Save();
                    if (_tempProductID > 0)
                    {
                        // The commit can still fail after every row was written. The rollback then
                        // undoes the whole voucher.
                        if (DB.CommitTrans())
                        {
                            General.SaveUserActions("Save " + VoucherType + " Voucher No : " + txtVrNumber.Text, "Save", VoucherType, txtVrNumber.Text ?? "");

                            // Printing runs only after the commit, so the print works from
                            // committed rows. With the check box off, the user is asked instead.
                            if (chkPrintAfterSave.Checked) PrintVoucher(_tempProductID);
                            if (!chkPrintAfterSave.Checked)
                            {
                                if (General.ShowMessageBox("Do you want to Print the " + VoucherType + " Voucher?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk,
                                                           MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                                {
                                    PrintVoucher(_tempProductID);
                                }
                            }

                            // After a successful save the form is cleared and the next voucher
                            // number is fetched by ClearControls.
                            IsSaveClicked = false;
                            ClearControls();
                            isEdit = false;
                        }
                        else
                        {
                            DB.RollbackTrans();
                            if (Msg != "") General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                               MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                    }
                    else
                    {
                        // Save failed: roll back every row written so far. Msg is shown only when
                        // a helper recorded a reason, so a failed new master without a closed
                        // connection rolls back with no message.
                        DB.RollbackTrans();
                        if (Msg != "") General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                           MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }

                }
                else
                {
                    // Edit branch: same sequence, with isEdit true so the master keeps
                    // InvTransMasterID.
                    long _ProductID;
                    _ProductID = Save();
                    if (_ProductID > 0)
                    {
                        if (DB.CommitTrans())
                        {
                            General.SaveUserActions("Edit " + VoucherType + " Voucher No : " + txtVrNumber.Text, "Edit", VoucherType, txtVrNumber.Text ?? "");

                            if (chkPrintAfterSave.Checked) PrintVoucher(_ProductID);
                            if (!chkPrintAfterSave.Checked)
                            {
                                if (General.ShowMessageBox("Do you want to Print the " + VoucherType + " Voucher?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk,
                                                           MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                                {
                                    PrintVoucher(_ProductID);
                                }
                            }

                            IsSaveClicked = false;
                            ClearControls();
                            isEdit = false;
                        }
                        else
                        {
                            DB.RollbackTrans();
                            if (Msg != "") General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                               MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                    }
                    else
                    {
                        DB.RollbackTrans();
                        if (Msg != "") General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                           MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
            }
        }

        /// <summary>
        /// Resets the form for a new voucher. Pass false to keep the number already typed in
        /// txtVrNumber, as the loaders do before a lookup.
        /// </summary>
        private void ClearControls(bool LoadNextVrNumber = true)
        {
            dgvProductList.ClearGridView();
            // Turning ShowAutoSummary on, calling CalculateAutoSummary and turning it off again
            // refreshes the Qty total once. The same three steps appear wherever the total must
            // follow a change.
            dgvProductList.ShowAutoSummary = true;
            dgvProductList.CalculateAutoSummary();
            dgvProductList.ShowAutoSummary = false;
            txtLoadVrNumber.Text = "";
            isEdit = false;
            VoucherType = "PMI";
            Msg = "";
            InvTransMasterID = 0;
            // No voucher is loaded after a clear, so Save, Print, Edit and Delete all start
            // disabled until a load or lookup enables them.
            btnSave.Enabled = btnPrint.Enabled = false;
            if (LoadNextVrNumber) GetNextVrNo();
            // Puts the cursor in the first writable column of row 0, ready for entry.
            dgvProductList.CurrentCell = dgvProductList[dgvProductList.FirstVisibleWritableColumnIndex, 0];
            btnEdit.Enabled = btnDelete.Enabled = false;
        }

        /// <summary>
        /// Writes the master first and then the detail lines under it. It returns the master ID
        /// only when both steps succeed and no DB connection close was counted. Otherwise it
        /// returns 0, and the caller rolls back.
        /// </summary>
        private Int64 Save()
        {
            Int64 tempProductID = -1;
            Int64 tempMasterID = 0;
            Int64 tempDetailsID = 0;
            Int64 result = 0;

            tempMasterID = SaveInvTranMaster();
            // A master ID of 0 together with a closed connection counts as a failure for both new
            // and edited vouchers.
            if (tempMasterID == 0 && DB.DBConnectionCloseCount > 0)
            {
                this.Msg += "Failed to Save " + VoucherType + " Voucher !" + Environment.NewLine;
                return 0;
            }
            // When editing, a master ID of 0 means the update did not happen. For a new voucher
            // the code falls through, skips the details, and the check below returns 0 with no
            // message.
            if (isEdit && tempMasterID == 0)
            {
                this.Msg += "Failed to Save " + VoucherType + " Voucher !" + Environment.NewLine;
                return 0;
            }

            if (tempMasterID > 0)
            {
                // Details are saved only under a positive master ID. Their result is the ID of the
                // last detail row written.
                tempDetailsID = SaveInvTransDetails(tempMasterID);
                if (tempDetailsID > 0)
                {
                    tempProductID = tempMasterID;
                }
            }

            // Final guard: no detail saved (for example, every Qty was zero) or a closed
            // connection turns the result into 0.
            if (tempDetailsID == 0 || DB.DBConnectionCloseCount > 0) tempProductID = 0;
            return tempProductID;
        }

        /// <summary>
        /// Builds the master record from the header controls. Most amount, discount and reference
        /// fields are zeroed, and every date comes from dtpTransDate. It returns the ID from
        /// SaveMaster, or 0 when anything throws.
        /// </summary>
        private Int64 SaveInvTranMaster()
        {
            Int64 masterID = 0;
            InventoryTransactionMaster InvTransMaster = new InventoryTransactionMaster();
            try
            {
                // ID 0 for a new voucher; when editing, the ID of the loaded voucher.
                if (!isEdit)
                {
                    InvTransMaster.InvTransactionMasterID = 0;
                }
                else
                {
                    InvTransMaster.InvTransactionMasterID = InvTransMasterID;
                }
                InvTransMaster.TransactionDate = dtpTransDate.Value;
                InvTransMaster.ActiveStatus = true;
                InvTransMaster.Address1 = InvTransMaster.Address2 = InvTransMaster.Address3 = InvTransMaster.Address4 = "";
                InvTransMaster.AdjustmentAmount = 0;
                InvTransMaster.AdjustMentType = "";
                InvTransMaster.Amount = 0;
                InvTransMaster.BillDiscount = 0;
                InvTransMaster.CashReceived = InvTransMaster.CashReturned = 0;
                // The From warehouse's display text is stored as the party name.
                InvTransMaster.PartyName = cbFromWarehouse.Text;
                InvTransMaster.PriceCategoryID = 0;
                InvTransMaster.DeliveryNoteNumber = "";
                InvTransMaster.DeliveryDate = dtpTransDate.Value.Date;
                // Convert.ToInt64 gives 0 for a null object. A non-numeric value throws, and the
                // catch below turns that into master ID 0.
                InvTransMaster.EmployeeID = Convert.ToInt64(cbEmployee.SelectedValue);
                InvTransMaster.EmployeeIncentive = 0;
                InvTransMaster.FromWarehouseID =
                Convert.ToInt64(cbFromWarehouse.SelectedValue);
                InvTransMaster.ToWarehouseID = Convert.ToInt64(cbToWarehouse.SelectedValue);
                InvTransMaster.InventoryLedgerID = 0;
                InvTransMaster.LedgerID = 0;
                InvTransMaster.ReferalAgentID = 0;
                InvTransMaster.Remarks = txtRemarks.Text;
                InvTransMaster.RoundAmount = 0;
                // The selected employee is also recorded as salesman and, further down, as
                // delivery man.
                InvTransMaster.SalesManID = InvTransMaster.EmployeeID;
                InvTransMaster.EmployeeIncentive = 0;
                // These overwrite the warehouse IDs set just above. Prefixing "0" makes a null
                // selection parse as 0: "12" becomes "012", which is 12. From is set to 0 whenever
                // its combo text is empty.
                if (cbFromWarehouse.Text != "") InvTransMaster.FromWarehouseID = Convert.ToInt64("0" + cbFromWarehouse.SelectedValue);
                else InvTransMaster.FromWarehouseID = 0;

                InvTransMaster.ToWarehouseID = Convert.ToInt64("0" + cbToWarehouse.SelectedValue);
                // Number only, with empty prefix and form. These are the same keys
                // LoadInvTransMaster looks up by, so a saved voucher can be found again by its
                // number.
                InvTransMaster.VoucherNumber = txtVrNumber.Text;
                InvTransMaster.VoucherPrefix = "";
                InvTransMaster.VoucherForm = "";
                InvTransMaster.VoucherType = VoucherType;
                InvTransMaster.SRAmount = Convert.ToDouble("0");
                InvTransMaster.DespatchDate = dtpTransDate.Value;
                InvTransMaster.DespatchDocumentNumber = "";
                InvTransMaster.DriverID = 0;
                InvTransMaster.OrderDate = dtpTransDate.Value.Date;
                InvTransMaster.QuotationNumber = 0;
                InvTransMaster.QuotationDate = dtpTransDate.Value.Date;
                InvTransMaster.PurchaseInvoiceNumber = "";
                InvTransMaster.PurchaseInvoiceDate = dtpTransDate.Value.Date;
                InvTransMaster.DeliveryManID = InvTransMaster.EmployeeID;
                InvTransMaster.GatePassNo = "";
                InvTransMaster.DueDays = 0;
                InvTransMaster.DueDate = dtpTransDate.Value.Date;
                InvTransMaster.VehicelID = 0;
                InvTransMaster.SalesManIncentive = (0);
                InvTransMaster.TotalGross = 0;
                InvTransMaster.TotalDiscount = 0;
                InvTransMaster.VatAmount = 0;
                InvTransMaster.GrandTotal = 0;
                InvTransMaster.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);
                InvTransMaster.CashReturned = (0);
                // The master is saved with StockUpdate false, and every detail line is saved the
                // same way.
                InvTransMaster.StockUpdate = false;
                InvTransMaster.IsInvoiced = false;
                InvTransMaster.CostCentreID = 0;
                masterID = InvTransMaster.SaveMaster();
            }
            catch (Exception ex)
            {
                // Any exception becomes ID 0. Save reports it as a failure only when editing or
                // when a connection close was counted.
                masterID = 0;
            }
            return masterID;
        }

        /// <summary>
        /// One details object is reused for all lines: its fields are overwritten and SaveDetails
        /// is called once per line with a quantity. For example, with quantities only in rows 3 and
        /// 7 of 500, it makes two calls and returns the ID from the second.
        /// </summary>
        private Int64 SaveInvTransDetails(Int64 MasterID)
        {

            Int64 temp_DetailsID = 0;

            InventoryTransactionsDetails InvTransDetails = new InventoryTransactionsDetails();
            InvTransDetails.InvTransactionMasterID = MasterID;
            InvTransDetails.VoucherType = VoucherType;

            int firstFreeRow = dgvProductList.FirstFreeRow;
            for (int i = 0; i < dgvProductList.Rows.Count; i++)
            {
                // Rows with zero Qty are skipped. If every row has zero Qty the loop saves nothing
                // and returns 0, which Save treats as a failure, so an empty voucher is never
                // committed.
                if (General.Val(dgvProductList.Rows[i].Cells["Qty"].FormattedValue) == 0) continue;
                // A quantity without a product batch stops the save. The reported row number is
                // 1-based, so index 4 shows "Row No : 5".
                if (Convert.ToString(dgvProductList.Rows[i].Cells["ProductBatchID"].Value) == "")
                {
                    this.Msg += "Select a Product for " + VoucherType + " Voucher, Row No : " + (i + 1).ToString();
                    return 0;
                }
                InvTransDetails.ProductBatchID = Convert.ToInt64(dgvProductList.Rows[i].Cells["ProductBatchID"].Value.ToString());
                InvTransDetails.ProductID = Convert.ToInt64(dgvProductList.Rows[i].Cells["ProductID"].Value.ToString());
                InvTransDetails.Quantity = General.Val(dgvProductList.Rows[i].Cells["Qty"].FormattedValue.ToString());
                // Both UnitPrice and RateWithTax are taken from the SalesPrice cell.
                InvTransDetails.UnitPrice = General.Val(dgvProductList.Rows[i].Cells["SalesPrice"].FormattedValue.ToString());
                InvTransDetails.RateWithTax = General.Val(dgvProductList.Rows[i].Cells["SalesPrice"].FormattedValue.ToString());
                if (InvTransDetails.RateWithTax == 0) InvTransDetails.RateWithTax = InvTransDetails.UnitPrice;
                InvTransDetails.UnitID = Convert.ToInt32(dgvProductList.Rows[i].Cells["UnitID"].Value.ToString());
                InvTransDetails.ProductDescription = dgvProductList.Rows[i].Cells["ProductDescription"].FormattedValue.ToString();
                // Each detail line gets warehouse ID 1. The From and To warehouses are recorded
                // only on the master.
                InvTransDetails.WareHouseID = 1;
                InvTransDetails.InvStatus = "";

                InvTransDetails.StockUpdate = false;
                temp_DetailsID = InvTransDetails.SaveDetails();
                // The first line that fails stops the loop. Lines written before it are undone by
                // the caller's rollback.
                if (temp_DetailsID == 0 || DB.DBConnectionCloseCount > 0)
                {
                    this.Msg += "Failed to Save " + VoucherType + " Voucher, Row No : " + (i + 1).ToString();
                    return 0;
                }
            }
            return temp_DetailsID;
        }

        /// <summary>
        /// The checks that block a save run in btnSave_Click before this is called; this method
        /// returns true.
        /// </summary>
        private Boolean Validate()
        {
            return true;
        }

        /// <summary>
        /// Constructing PrintTrans with the master ID and the current VoucherType is the whole
        /// print step here. The print is then logged as a user action. The parameter hides the
        /// field, so the value printed is the one the caller passes.
        /// </summary>
        private void PrintVoucher(Int64 InvTransMasterID, bool isReprint = false)
        {
            try
            {
                PrintTrans print = new PrintTrans(InvTransMasterID, VoucherType, "", true, false, DateTime.Today.ToShortDateString(), true, 1, isReprint, "", false, false, false, 0);
                General.SaveUserActions("Print " + VoucherType + " Voucher No : " + txtVrNumber.Text, "Print", VoucherType, txtVrNumber.Text ?? "");
            }
            catch (Exception ex)
            {

            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Prints the loaded voucher. After a clear the field is 0, but ClearControls disables
            // this button at the same time.
            PrintVoucher(InvTransMasterID);
        }

        /// <summary>
        /// Down moves to the previous number (never below 1) and loads it, Up moves to the next and
        /// loads it, and Enter loads the number as typed. For example, "5" with Down becomes "4",
        /// then that voucher is loaded.
        /// </summary>
        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    if (General.Val(txtVrNumber.Text) > 1)
                    {
                        txtVrNumber.Text = (General.Val(txtVrNumber.Text) - 1).ToString();
                        try
                        {
                            LoadInvTransMaster();
                        }
                        catch (Exception ex)
                        {

                        }
                    }
                    break;
                case Keys.Up:
                    txtVrNumber.Text = (General.Val(txtVrNumber.Text) + 1).ToString();
                    try
                    {
                        LoadInvTransMaster();
                    }
                    catch (Exception ex)
                    {

                    }
                    break;
                case Keys.Return:
                    LoadInvTransMaster();
                    break;
            }
        }

        /// <summary>
        /// Looks up a voucher of the current type by the number in txtVrNumber. When one is found,
        /// it fills the header, enables buttons by rights, locks the grid and loads the lines. It
        /// returns true only when a voucher with a positive master ID was shown.
        /// </summary>
        private bool LoadInvTransMaster(bool UsingMannualInvNumber = false)
        {
            // Cleared without fetching a new number, so the number being looked up stays in place.
            ClearControls(false);

            string tempVrNumber = "";
            DataSet TheDataset = new DataSet();

            InventoryTransactionMaster InvTransMaster = new InventoryTransactionMaster();
            InvTransMaster.VoucherNumber = txtVrNumber.Text;
            tempVrNumber = txtVrNumber.Text;
            InvTransMaster.VoucherPrefix = "";
            InvTransMaster.VoucherType = VoucherType;
            InvTransMaster.VoucherForm = "";
            General.SaveUserActions("Load " + VoucherType + " Voucher No : " + txtVrNumber.Text, "Load", VoucherType, txtVrNumber.Text ?? "");
            // The manual-number flag is passed through; the callers in this form all use the
            // default false.
            TheDataset = InvTransMaster.LoadInvTransactionMasterByVouchNo(UsingMannualInvNumber);
            try
            {
                if (TheDataset.Tables.Count > 0 && TheDataset.Tables[0].Rows.Count > 0)
                {
                    InvTransMasterID = Int64.Parse(TheDataset.Tables[0].Rows[0]["InvTransactionMasterID"].ToString());
                    cbFromWarehouse.SelectedValue = TheDataset.Tables[0].Rows[0]["FromWarehouseID"].ToString();
                    cbToWarehouse.SelectedValue = TheDataset.Tables[0].Rows[0]["ToWarehouseID"].ToString();
                    txtRemarks.Text = TheDataset.Tables[0].Rows[0]["Remarks"].ToString();
                    dtpTransDate.Value = Convert.ToDateTime(TheDataset.Tables[0].Rows[0]["TransactionDate"].ToString());
                    // The stored number is normalized through "0" + text: "007" shows as 7 and an
                    // empty value as 0.
                    txtVrNumber.Text = Convert.ToInt64("0" + TheDataset.Tables[0].Rows[0]["InvoiceNumber"].ToString()).ToString();
                    if (InvTransMasterID > 0)
                    {
                        // A loaded voucher is read-only: Save stays off until btnEdit_Click, and
                        // Edit, Delete and Print depend on the user's rights.
                        btnSave.Enabled = false;
                        if (UserRights.HasEditRight(FormCode)) btnEdit.Enabled = true;
                        if (UserRights.HasDeleteRight(FormCode)) btnDelete.Enabled = true;
                        if (UserRights.HasPrintRight(FormCode)) btnPrint.Enabled = true;
                        // The grid is disabled before the lines are loaded, so the lines are shown
                        // in a grid that cannot be edited.
                        DisableControls();
                        loadInvTransactionDetails();
                        return true;
                    }
                }
                else
                {
                    // No voucher has this number. The full clear fetches the next free number, and
                    // the typed number is then put back, so stepping past the last voucher shows
                    // that number with an empty grid.
                    ClearControls();
                    txtVrNumber.Text = tempVrNumber;
                }
                return false;
            }
            catch (Exception ex)
            {

                return false;
            }
        }

        /// <summary>
        /// Copies the header and lines of a voucher of another type (SO or INV, chosen in
        /// btnLoadVouchers_Click) into the form as a new, unsaved voucher with the next number for
        /// this form. The VoucherType parameter hides the field, so only the lookup uses the source
        /// type.
        /// </summary>
        private bool LoadSOInvTransMaster(string VoucherNo, string VoucherType, string VoucherForm, string Prefix)
        {
            string tempVrNumber = VoucherNo;
            ClearControls(false);

            string tempVrNumber1 = "";
            DataSet TheDataset = new DataSet();

            InventoryTransactionMaster InvTransMaster = new InventoryTransactionMaster();
            InvTransMaster.VoucherNumber = tempVrNumber;
            tempVrNumber1 = txtVrNumber.Text;
            InvTransMaster.VoucherPrefix = Prefix;
            InvTransMaster.VoucherType = VoucherType;
            InvTransMaster.VoucherForm = VoucherForm;
            // The user action is logged with the number from txtLoadVrNumber, the source voucher.
            General.SaveUserActions("Load " + VoucherType + " " + VoucherForm + " " + VoucherType + " Voucher No : " + txtLoadVrNumber.Text, "Load", VoucherType, txtVrNumber.Text ?? "");
            TheDataset = InvTransMaster.LoadInvTransactionMasterByVouchNo(false);
            try
            {
                if (TheDataset.Tables.Count > 0 && TheDataset.Tables[0].Rows.Count > 0)
                {
                    InvTransMasterID = Int64.Parse(TheDataset.Tables[0].Rows[0]["InvTransactionMasterID"].ToString());
                    cbFromWarehouse.SelectedValue = TheDataset.Tables[0].Rows[0]["FromWarehouseID"].ToString();
                    cbToWarehouse.SelectedValue = TheDataset.Tables[0].Rows[0]["ToWarehouseID"].ToString();
                    txtRemarks.Text = TheDataset.Tables[0].Rows[0]["Remarks"].ToString();
                    dtpTransDate.Value = Convert.ToDateTime(TheDataset.Tables[0].Rows[0]["TransactionDate"].ToString());
                    // GetNextVrNo reads the field, which ClearControls(false) reset to "PMI", so
                    // the new number belongs to this form's series and not to the source type.
                    GetNextVrNo();
                    if (InvTransMasterID > 0)
                    {
                        // A copied voucher can be saved as new, so Save follows the add right,
                        // while Edit, Delete and Print stay off.
                        if (UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                        btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                        // Lines must load while InvTransMasterID still holds the source ID. Only
                        // after that is it reset to 0, so the next save inserts a new master
                        // instead of updating the source voucher. isEdit was already cleared by
                        // ClearControls.
                        loadInvTransactionDetails();
                        txtData.Visible = false;
                        InvTransMasterID = 0;
                        dgvProductList.Enabled = true;
                        return true;
                    }
                }
                else
                {
                    // Source voucher not found: a full clear, which also fetches the next number.
                    ClearControls();
                }
                return false;
            }
            catch (Exception ex)
            {

                return false;
            }
        }

        /// <summary>
        /// Used after loading a stored voucher, so its lines cannot be changed until Edit is
        /// pressed.
        /// </summary>
        private void DisableControls()
        {
            dgvProductList.Enabled = false;
            txtData.Visible = false;
            pnlProductBatches.Visible = false;
        }

        /// <summary>
        /// Opposite of DisableControls. btnEdit_Click hides the overlay and panel again right
        /// after, so they reappear only when a cell is entered.
        /// </summary>
        private void EnableControls()
        {
            dgvProductList.Enabled = true;
            txtData.Visible = true;
            pnlProductBatches.Visible = true;
        }


        /// <summary>
        /// Reads the detail lines for InvTransMasterID and writes them from grid row 0 down, then
        /// refreshes the Qty total. Values are written as returned, without the numeric formatting
        /// LoadDefaultProductList applies, and the hidden warehouse stock columns are not filled.
        /// </summary>
        private void loadInvTransactionDetails(string strDrCr = "")
        {
            
            string NF = General.GetNumericFormat();
            try
            {
                DataSet TheDataset = new DataSet();
                InventoryTransactionMaster InvTransMaster = new InventoryTransactionMaster();
                InvTransMaster.InvTransactionMasterID = InvTransMasterID;
                TheDataset = InvTransMaster.LoadInvTransactionDetailsInvTransactionMasterID();
                dgvProductList.ShowAutoSummary = false;
                // Adds as many rows as there are detail lines, so the grid has room for all of
                // them whatever blank rows it already holds.
                dgvProductList.Rows.Add(TheDataset.Tables[0].Rows.Count);
                for (int i = 0; i < TheDataset.Tables[0].Rows.Count; i++)
                {
                    dgvProductList.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    dgvProductList.Rows[i].Cells["ProductBatchID"].Value = TheDataset.Tables[0].Rows[i]["ProductBatchID"].ToString();
                    // The product code from the joined product table goes into the BarCode column,
                    // and the product description into Product.
                    dgvProductList.Rows[i].Cells["BarCode"].Value = TheDataset.Tables[0].Rows[i]["product.ProductCode"].ToString();

                    dgvProductList.Rows[i].Cells["ProductID"].Value = TheDataset.Tables[0].Rows[i]["ProductID"].ToString();
                    dgvProductList.Rows[i].Cells["PCode"].Value = TheDataset.Tables[0].Rows[i]["product.PCode"].ToString();
                    dgvProductList.Rows[i].Cells["Product"].Value = TheDataset.Tables[0].Rows[i]["product.Description"].ToString();
                    dgvProductList.Rows[i].Cells["ProductDescription"].Value = TheDataset.Tables[0].Rows[i]["ProductDescription"].ToString();
                    dgvProductList.Rows[i].Cells["Unit"].Value = TheDataset.Tables[0].Rows[i]["UnitName"].ToString();
                    dgvProductList.Rows[i].Cells["UnitID"].Value = TheDataset.Tables[0].Rows[i]["UnitID"].ToString();
                    DateTime expiryDate;
                    dgvProductList.Rows[i].Cells["ExpiryDate"].Value = DateTime.TryParse(TheDataset.Tables[0].Rows[i]["ExpiryDate"].ToString(), out expiryDate) ? expiryDate.ToShortDateString() : "";
                    dgvProductList.Rows[i].Cells["BatchNo"].Value = TheDataset.Tables[0].Rows[i]["BatchNo"].ToString();
                    dgvProductList.Rows[i].Cells["Qty"].Value = TheDataset.Tables[0].Rows[i]["Qty"].ToString();
                    // Cost takes the stored unit price and SalesPrice the stored tax-inclusive
                    // rate.
                    dgvProductList.Rows[i].Cells["Cost"].Value = TheDataset.Tables[0].Rows[i]["UnitPrice"].ToString();
                    dgvProductList.Rows[i].Cells["SalesPrice"].Value =  TheDataset.Tables[0].Rows[i]["TaxInclusiveRate"].ToString();
                    dgvProductList.Rows[i].Cells["Stock"].Value = TheDataset.Tables[0].Rows[i]["Stock"].ToString();
                }

                dgvProductList.ShowAutoSummary = true;
                dgvProductList.CalculateAutoSummary();
                dgvProductList.ShowAutoSummary = false;
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Loads a voucher by number, this time restoring the employee too, and fills the lines
        /// through LoadItemLoadRequestDetails and SetDataSourceToGrid, so only Qty is editable. It
        /// sets isEdit so the next save updates this master. Any exception, including no matching
        /// voucher, ends it through the catch.
        /// </summary>
        private void LoadInvTransMaster1()
        {
            try
            {
                DataSet TheDataset = new DataSet();
                InventoryTransactionMaster InvTransMaster = new InventoryTransactionMaster();
                dgvProductList.DataSource = null;
                InvTransMaster.VoucherNumber = txtVrNumber.Text;
                InvTransMaster.VoucherPrefix = "";
                InvTransMaster.VoucherType = VoucherType;
                InvTransMaster.VoucherForm = "";
                General.SaveUserActions("Load " + InvTransMaster.VoucherType + " Voucher No : " + txtVrNumber.Text, "Load", InvTransMaster.VoucherType, txtVrNumber.Text ?? "");

                TheDataset = InvTransMaster.LoadInvTransactionMasterByVouchNo();
                TheDataset = InvTransMaster.LoadInvTransactionMasterByVouchNo();

                // DataTable column lookup ignores case when the name is unique, so the lower-case
                // spelling finds the same column.
                InvTransMasterID = Int64.Parse(TheDataset.Tables[0].Rows[0]["invTransactionMasterID"].ToString());
                dtpTransDate.Value = Convert.ToDateTime(TheDataset.Tables[0].Rows[0]["TransactionDate"].ToString());
                cbFromWarehouse.SelectedValue = TheDataset.Tables[0].Rows[0]["FromWarehouseID"].ToString();
                cbToWarehouse.SelectedValue = TheDataset.Tables[0].Rows[0]["ToWarehouseID"].ToString();
                txtRemarks.Text = TheDataset.Tables[0].Rows[0]["Remarks"].ToString();
                cbEmployee.SelectedValue = TheDataset.Tables[0].Rows[0]["EmployeeID"].ToString();

                DataSet dsItemRequestDetails = InvTransMaster.LoadItemLoadRequestDetails(InvTransMasterID);

                SetDataSourceToGrid(dsItemRequestDetails.Tables[0]);
                if (dgvProductList.Rows.Count > 0)
                {
                    btnSave.Enabled = btnPrint.Enabled = true;
                    isEdit = true;
                }

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// "0" + text lets an empty box parse as 0, which is not above 1, so nothing happens. "12"
        /// moves to 11 and loads it.
        /// </summary>
        private void btnPrevVoucher_Click(object sender, EventArgs e)
        {
            if (Convert.ToInt64("0" + txtVrNumber.Text) > 1)
            {
                txtVrNumber.Text = (Convert.ToInt64("0" + txtVrNumber.Text) - 1).ToString();
                LoadInvTransMaster();
            }
        }

        /// <summary>
        /// Moves to the next number and loads it. An empty box becomes 0 and then 1.
        /// </summary>
        private void btnNextVoucher_Click(object sender, EventArgs e)
        {
            if (!(Convert.ToInt64("0" + txtVrNumber.Text) < 0))
            {
                txtVrNumber.Text = (Convert.ToInt64("0" + txtVrNumber.Text) + 1).ToString();
                LoadInvTransMaster();
            }
        }

        /// <summary>
        /// Wired to btnClear: after confirmation, a full clear that also fetches the next voucher
        /// number.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (General.ShowMessageBox("Do you want to clear this " + VoucherType + "?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
            {
                ClearControls();
            }
        }

        private void txtVrNumber_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs on every keystroke in the overlay and acts on the column of the current cell.
        /// Product and PCode write the text into the cell and show matching products in dgvProduct
        /// below the cell. Qty writes the text and refreshes the total.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            switch (dgvProductList.Columns[dgvProductList.CurrentCell.ColumnIndex].Name)
            {
                case "Product":
                    if (txtData.Text.Trim() != "")
                    {
                        dgvProductList.CurrentCell.Value = txtData.Text;
                        string TextToSearch = "";
                        if (txtData.Text.Trim() == "") return;
                        // With "in search" checked and more than two characters, the search text
                        // gets a leading "%": "ab" is sent as "ab" and "abc" as "%abc".
                        if (chkInSearch.Checked == true && txtData.Text.Length > 2)
                        {
                            TextToSearch = "%" + txtData.Text;
                        }
                        else
                        {
                            TextToSearch = txtData.Text;
                        }

                        DataTable dt = new DataTable();
                        // The second argument is false for a search by name here and true in the
                        // PCode case.
                        dt = new Products().GetProductsForPurchaseTransactionsView(TextToSearch, false);
                        string UnitName = "";
                        // The distinct ToTable over these six columns merges rows that match on
                        // all of them, so batches of one product with identical values show once.
                        dgvProduct.DataSource = dt.DefaultView.ToTable(true, "ProductID", "PCode", "BarCode", "Stock", "Brand", "Description");
                        // The panel's top is placed at the current cell's bottom edge. For
                        // example, grid Top 178 and cell bottom 60 give a panel Top of 238.
                        pnlProductBatches.Top = dgvProductList.Top + dgvProductList.GetCellDisplayRectangle(dgvProductList.CurrentCell.ColumnIndex, dgvProductList.CurrentCell.RowIndex, true).Bottom;
                        pnlProductBatches.Left = dgvProductList.GetCellDisplayRectangle(dgvProductList.CurrentCell.ColumnIndex, dgvProductList.CurrentCell.RowIndex, true).Left;

                        pnlProductBatches.Visible = dgvProduct.Visible = true;
                        dgvProduct.Width = pnlProductBatches.Width;
                        dgvProductBatches.Visible = false;
                        // The widths are set from the grid width (60% and 20%) before ProductID is
                        // hidden, and the layout settings are applied last.
                        dgvProduct.Columns["ProductID"].Width = Convert.ToInt32(dgvProduct.Width * 0.6);
                        dgvProduct.Columns["PCode"].Width = Convert.ToInt32(dgvProduct.Width * 0.2);
                        dgvProduct.Columns["ProductID"].Visible = false;
                        SetProductPanelSize();

                        dgvProduct.LoadGridViewDesignSettings();
                    }
                    else
                    {
                        // Empty text hides the lookup panel.
                        pnlProductBatches.Visible = false;
                    }
                    break;
                case "PCode":
                    if (txtData.Text.Trim() != "")
                    {
                        dgvProductList.CurrentCell.Value = txtData.Text;
                        string TextToSearch = "";
                        if (txtData.Text.Trim() == "") return;
                        if (chkInSearch.Checked == true && txtData.Text.Length > 2)
                        {
                            TextToSearch = "%" + txtData.Text;
                        }
                        else
                        {
                            TextToSearch = txtData.Text;
                        }

                        DataTable dt = new DataTable();
                        dt = new Products().GetProductsForPurchaseTransactionsView(TextToSearch, true);
                        string UnitName = "";
                        dgvProduct.DataSource = dt.DefaultView.ToTable(true, "ProductID", "PCode", "BarCode", "Stock", "Brand", "Description");
                        pnlProductBatches.Top = dgvProductList.Top + dgvProductList.GetCellDisplayRectangle(dgvProductList.CurrentCell.ColumnIndex, dgvProductList.CurrentCell.RowIndex, true).Bottom;
                        pnlProductBatches.Left = dgvProductList.GetCellDisplayRectangle(dgvProductList.CurrentCell.ColumnIndex, dgvProductList.CurrentCell.RowIndex, true).Left;

                        pnlProductBatches.Visible = dgvProduct.Visible = true;
                        dgvProduct.Width = pnlProductBatches.Width;
                        dgvProductBatches.Visible = false;
                        dgvProduct.Columns["ProductID"].Width = Convert.ToInt32(dgvProduct.Width * 0.6);
                        dgvProduct.Columns["PCode"].Width = Convert.ToInt32(dgvProduct.Width * 0.2);
                        dgvProduct.Columns["ProductID"].Visible = false;
                        SetProductPanelSize();

                        dgvProduct.LoadGridViewDesignSettings();
                    }
                    else
                    {
                        pnlProductBatches.Visible = false;
                    }
                    break;
                case "Qty":
                    // The quantity is copied into the cell on every keystroke so the Qty total
                    // follows the typing.
                    dgvProductList.CurrentCell.Value = txtData.Text;
                    CalculateRowAmount();
                    break;
            }
        }

        /// <summary>
        /// Sets the lookup panel to 300 pixels high, shortened so its bottom does not pass the
        /// form's Bottom, and makes both inner grids 20 pixels shorter. For example, a panel at Top
        /// 500 against a Bottom of 700 ends up 200 high, with 180-pixel grids.
        /// </summary>
        private void SetProductPanelSize()
        {
            pnlProductBatches.Height = 300;
            if (pnlProductBatches.Bottom > this.Bottom)
            {
                pnlProductBatches.Height -= pnlProductBatches.Bottom - this.Bottom;
            }
            dgvProduct.Height = dgvProductBatches.Height = pnlProductBatches.Height - 20;
        }

        /// <summary>
        /// There are no per-row amounts here; it only refreshes the Qty total in the summary row.
        /// </summary>
        private void CalculateRowAmount()
        {
            dgvProductList.ShowAutoSummary = true;
            dgvProductList.CalculateAutoSummary();
            dgvProductList.ShowAutoSummary = false;
        }

        /// <summary>
        /// Keys typed into Cost or Qty are handed to General.IsNumeric. Other columns take any
        /// character.
        /// </summary>
        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (dgvProductList.Columns[dgvProductList.CurrentCell.ColumnIndex].Name)
            {
                case "Cost":
                case "Qty":
                    General.IsNumeric(sender, e);
                    break;
            }
        }

        /// <summary>
        /// Fills the current row from a code typed into BarCode or PCode, for the selected From and
        /// To warehouses. The candidates are narrowed by several filters in turn, then by a
        /// unit-barcode lookup, and the first match wins. The cursor then moves on and Save is
        /// enabled. With no match, the overlay text is cleared and the row is left as it was.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false, string AddQty = "0")
        {
            DataView dv = new DataView();
            // Both warehouses are needed, because the candidate list and the stock lookups are
            // made per warehouse pair.
            if (cbFromWarehouse.SelectedValue == null)
            {
                General.ShowMessageBox("Select From Warehouse!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                           MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            else if (cbToWarehouse.SelectedValue == null)
            {
                General.ShowMessageBox("Select To Warehouse!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                           MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            string autoBarcode = "";
            // The PCode cell is used as the lookup code, falling back to the BarCode cell when
            // PCode is empty.
            autoBarcode = dgvProductList.CurrentRow.Cells["PCode"].FormattedValue.ToString();
            if (autoBarcode == "") autoBarcode = dgvProductList.CurrentRow.Cells["BarCode"].FormattedValue.ToString();

            dv = new Products().GetProductsForStockTransferByCode(dgvProductList.CurrentRow.Cells["BarCode"].FormattedValue.ToString(),
                                                                    autoBarcode, cbFromWarehouse.SelectedValue.ToString(),cbToWarehouse.SelectedValue.ToString()).DefaultView;
            // Auto summary is off while the row changes and is restored to its earlier state after
            // a successful fill.
            bool originalShowAutoSummary = dgvProductList.ShowAutoSummary;
            dgvProductList.ShowAutoSummary = false;
            if (!UseProductCode)
            {
                // From a BarCode entry the first filter treats the value as a batch ID: "1234"
                // filters ProductBatchID=1234.
                dv.RowFilter = "ProductBatchID=" + General.Val(dgvProductList.CurrentRow.Cells["BarCode"].Value.ToString());
            }
            else
            {
                // Single quotes are doubled to escape them inside a RowFilter string literal:
                // O'Neil becomes 'O''Neil'.
                dv.RowFilter = "PCode= '" + dgvProductList.CurrentRow.Cells["PCode"].Value.ToString().Replace("'", "''") + "'";
            }

            DataTable dt = dv.ToTable();
            // If the first filter found nothing, the BarCode text is tried as a PCode and then as
            // a BarCode, each only while no match has been found.
            if (dt.Rows.Count == 0 && dgvProductList.CurrentRow.Cells["BarCode"].FormattedValue.ToString() != "")
            {
                dv.RowFilter = "";
                dv.RowFilter = "PCode='" + dgvProductList.CurrentRow.Cells["BarCode"].FormattedValue.ToString().Replace("'", "''") + "'";
                dt = dv.ToTable();
            }
            if (dt.Rows.Count == 0 && dgvProductList.CurrentRow.Cells["BarCode"].FormattedValue.ToString() != "")
            {
                dv.RowFilter = "";
                dv.RowFilter = "PCode='" + dgvProductList.CurrentRow.Cells["BarCode"].FormattedValue.ToString().Replace("'", "''") + "'";
                dt = dv.ToTable();
            }
            if (dt.Rows.Count == 0 && dgvProductList.CurrentRow.Cells["BarCode"].FormattedValue.ToString() != "")
            {
                dv.RowFilter = "";
                dv.RowFilter = "BarCode='" + dgvProductList.CurrentRow.Cells["BarCode"].Value.ToString().Replace("'", "''") + "'";
                dt = dv.ToTable();
            }
            if (dt.Rows.Count == 0 && dgvProductList.CurrentRow.Cells["BarCode"].FormattedValue.ToString() != "")
            {
                dv.RowFilter = "";
                dv.RowFilter = "BarCode='" + dgvProductList.CurrentRow.Cells["BarCode"].Value.ToString().Replace("'", "''") + "'";
                dt = dv.ToTable();
            }
            double tmpPCount = 0;
            bool IsPCount = false;
            if (dt.Rows.Count == 0 && dgvProductList.CurrentRow.Cells["BarCode"].FormattedValue.ToString() != "")
            {

                // Last step: looking the code up as a unit barcode in the From warehouse. Exactly
                // one hit becomes the row used below and its Pcount is read; several hits end the
                // method without filling anything.
                dt = new Products().GetProducts_UnitsForBarCode(dgvProductList.CurrentRow.Cells["BarCode"].FormattedValue.ToString(), cbFromWarehouse.SelectedValue.ToString());
                if (dt.Rows.Count == 1)
                {
                    tmpPCount = General.Val(dt.Rows[0]["Pcount"].ToString());
                    IsPCount = true;
                }
                else if (dt.Rows.Count > 1)
                {
                    return;
                }
            }
            if (dt.Rows.Count >= 1)
            {
                dgvProductList.CurrentRow.HeaderCell.Value = (dgvProductList.CurrentRow.Index + 1).ToString();

                dgvProductList.CurrentRow.Cells["ProductID"].Value = dt.Rows[0]["ProductID"].ToString();
                dgvProductList.CurrentRow.Cells["ProductBatchID"].Value = dt.Rows[0]["ProductBatchID"].ToString();
                dgvProductList.CurrentRow.Cells["BrandID"].Value = dt.Rows[0]["BrandID"].ToString();
                dgvProductList.CurrentRow.Cells["BarCode"].Value = dt.Rows[0]["BarCode"].ToString();
                dgvProductList.CurrentRow.Cells["PCode"].Value = dt.Rows[0]["PCode"].ToString();
                dgvProductList.CurrentRow.Cells["Product"].Value = dt.Rows[0]["Description"].ToString();
                dgvProductList.CurrentRow.Cells["UnitID"].Value = dt.Rows[0]["UnitID"].ToString();
                dgvProductList.CurrentRow.Cells["BatchNo"].Value = dt.Rows[0]["BatchNo"].ToString();
                dgvProductList.CurrentRow.Cells["Brand"].Value = dt.Rows[0]["Brand"].ToString();

                DateTime expiryDate;
                dgvProductList.CurrentRow.Cells["ExpiryDate"].Value = DateTime.TryParse(dt.Rows[0]["ExpiryDate"].ToString(), out expiryDate) ? expiryDate.ToShortDateString() : "";
                dgvProductList.CurrentRow.Cells["Unit"].Value = dt.Rows[0]["UnitName"].ToString();
                // With the default-quantity setting on, an empty Qty becomes 1.
                if (ZenbeVia.Settings.InventorySettings.SetDefaultQty)
                {
                    if (dgvProductList.CurrentRow.Cells["Qty"].FormattedValue.ToString() == "")
                    {
                        dgvProductList.CurrentRow.Cells["Qty"].Value = 1;
                    }
                }

                // The callers here pass "", so this line does nothing for them. Only a call with
                // the default "0" writes a quantity.
                if (AddQty != "") dgvProductList.CurrentRow.Cells["Qty"].Value = AddQty;

                // In this lookup the prices come from purchaseRate and SalesRate, not from the
                // per-base-unit columns used by LoadDefaultProductList.
                dgvProductList.CurrentRow.Cells["Cost"].Value = General.Val(dt.Rows[0]["purchaseRate"].ToString()).ToString(General.GetNumericFormat());
                dgvProductList.CurrentRow.Cells["SalesPrice"].Value = General.Val(dt.Rows[0]["SalesRate"].ToString()).ToString(General.GetNumericFormat());
                dgvProductList.CurrentRow.Cells["Stock"].Value = General.Val(dt.Rows[0]["Stock"].ToString()).ToString(General.GetNumericFormat());
                dgvProductList.CurrentRow.Cells["FromWhouseStock"].Value = new Products().GetProductWarehouseStockdetails(dgvProductList.CurrentRow.Cells["ProductBatchID"].Value.ToString(), cbFromWarehouse.SelectedValue.ToString());
                dgvProductList.CurrentRow.Cells["ToWhouseStock"].Value = new Products().GetProductWarehouseStockdetails(dgvProductList.CurrentRow.Cells["ProductBatchID"].Value.ToString(), cbToWarehouse.SelectedValue.ToString());

                dgvProductList.CurrentRow.HeaderCell.Value = (dgvProductList.CurrentRow.Index + 1).ToString();


                // The cursor moves to the column GetNextVisibleColumn returns. When that is -1, it
                // goes to the first writable column of the next row.
                int nextcolumn = dgvProductList.GetNextVisibleColumn("Qty", dgvProductList.Columns["Product"].Index);
                if (nextcolumn != -1)
                {
                    dgvProductList.CurrentCell = dgvProductList[nextcolumn, dgvProductList.CurrentCell.RowIndex];
                }
                else
                {
                    dgvProductList.CurrentCell = dgvProductList[dgvProductList.FirstVisibleWritableColumnIndex, dgvProductList.CurrentCell.RowIndex + 1];
                }

                if (UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                dgvProductList.ShowAutoSummary = originalShowAutoSummary;

            }
            else
            {
                txtData.Text = "";
            }
        }

        /// <summary>
        /// Scans rows from index 0 while the index is below both FirstFreeRow and the current row
        /// index, looking for the same BarCode. On Yes it moves to that row's Qty and returns true.
        /// On No, or when no match is found, it returns false. A null BarCode cell throws and the
        /// catch returns false.
        /// </summary>
        private bool CheckDuplicateItem(string AutoBarcode, string unitiD)
        {
            bool IsDuplicate = false;
            try
            {
                for (int i = 0; i < dgvProductList.FirstFreeRow && i != dgvProductList.CurrentRow.Index; i++)
                {
                    if (dgvProductList.Rows[i].Cells["BarCode"].Value.ToString() == AutoBarcode)
                    {
                        if (General.ShowMessageBox("The Code Entered is Already Added in the Row No : " + (i + 1) + " ! ; \r\nDo you want to go to that Line ?",
                                                   "Duplicate Barcode !", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk,
                                                   MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                        {
                            IsDuplicate = true;
                            txtData.Text = "";
                            txtData.Visible = false;
                            DataGridViewCell gotoRow = dgvProductList.Rows[i].Cells[dgvProductList.Columns["Qty"].Index];
                            dgvProductList.CurrentCell = gotoRow;
                            // The cell-enter handler is called directly with a null sender; it
                            // reads only the event arguments, so the overlay moves to the Qty
                            // cell.
                            dgvProductList_CellEnter(null, new DataGridViewCellEventArgs(dgvProductList.Columns["Qty"].Index, i));
                        }
                        break;
                    }
                }
            }
            catch (Exception ex)
            {

            }
            return IsDuplicate;
        }

        /// <summary>
        /// Shows the batches of a product in the From warehouse ("0" + value gives 0 when none is
        /// selected) and returns true only when at least one batch row exists. If the dataset has
        /// no tables, reading Tables[0] throws, and the catch returns false.
        /// </summary>
        private bool LoadProductBatchGrid(Int64 ProductID)
        {
            try
            {
                DataSet ds = new DataSet();
                Int64 fromWhseID = 0;

                fromWhseID = Convert.ToInt64("0" + cbFromWarehouse.SelectedValue);

                ds = new Products().GetProductBatches(ProductID, fromWhseID);

                DataTable dt = new DataTable();
                dt = ds.Tables[0];
                string unitName = "";
                if (ds.Tables.Count > 0)
                {
                    if (dt.Rows.Count > 0)
                    {
                        dgvProductBatches.DataSource = dt;
                        dgvProductBatches.Width = pnlProductBatches.Width;
                        dgvProductBatches.Left = 0;
                        dgvProductBatches.Columns["ProductBatchID"].Visible = false;
                        dgvProductBatches.Columns["BrandID"].Visible = false;
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {

            }
            return false;
        }

        /// <summary>
        /// Keyboard handling for the overlay box. The arrow keys move between cells or into the
        /// lookup grid, Shift+F2 opens the item search on code columns, Space changes the unit on
        /// Qty, and Enter commits the text and runs the lookup for the current column.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Right)
                {
                    // Right moves to the next column only when the caret is at the end of the
                    // text. With "12" and the caret at 1 it stays in the box; at 2 it moves.
                    if (txtData.SelectionStart == txtData.Text.Length)
                    {
                        dgvProductList.FocusToNextColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Left)
                {
                    if (txtData.SelectionStart == 0)
                    {
                        dgvProductList.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // Down enters the product lookup grid while the panel is open, and otherwise
                    // moves to the row below.
                    if (!pnlProductBatches.Visible)
                    {
                        dgvProductList.FocusToLowerColumn();
                    }
                    else
                    {
                        dgvProduct.Focus();
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    dgvProductList.FocusToUpperColumn();
                }
                else if (e.KeyCode == Keys.F2 && e.Shift)
                {
                    try
                    {
                        switch (dgvProductList.Columns[dgvProductList.CurrentCell.ColumnIndex].Name)
                        {
                            case "BarCode":
                            case "PCode":
                                // The search dialog gets the overlay box and the column name, so
                                // the chosen code can come back through txtData. Focus returns to
                                // the box when the dialog closes.
                                new JalroNia.Inventory.Masters.frmItemListSearch(txtData, dgvProductList.Columns[dgvProductList.CurrentCell.ColumnIndex].Name).ShowDialog();
                                txtData.Focus();
                                break;
                        }
                    }
                    catch (Exception ex)
                    {

                    }

                }
                else if (e.KeyCode == Keys.Space)
                {
                    switch (dgvProductList.Columns[dgvProductList.CurrentCell.ColumnIndex].Name)
                    {
                        case "Qty":
                            // With multi-unit on, Space asks the hidden unit combo for the next
                            // unit of this batch. If that unit differs from the row's unit, the
                            // row takes the new unit ID, name and standard-unit prices and the
                            // total is refreshed. A batch with a single unit gets its own unit
                            // back, and nothing changes.
                            if (chkAllowMultiUnit.Checked)
                            {
                                cbProductUnits.ProductBatchID = Convert.ToInt64(dgvProductList.CurrentRow.Cells["ProductBatchID"].Value.ToString());
                                cbProductUnits.UnitID = Convert.ToInt32(dgvProductList.CurrentRow.Cells["UnitID"].Value.ToString());
                                int nextUnitID = cbProductUnits.NextUnitID;
                                if (Convert.ToInt32(dgvProductList.CurrentRow.Cells["UnitID"].Value.ToString()) != nextUnitID)
                                {
                                    cbProductUnits.UnitID = nextUnitID;
                                    dgvProductList.CurrentRow.Cells["UnitID"].Value = nextUnitID;
                                    dgvProductList.CurrentRow.Cells["Unit"].Value = cbProductUnits.UnitName;
                                    dgvProductList.CurrentRow.Cells["Cost"].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;
                                    dgvProductList.CurrentRow.Cells["SalesPrice"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
                                    CalculateRowAmount();
                                }
                            }
                            break;
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Enter commits the overlay to the cell. On code columns it also triggers the
                    // lookup. PCode passes true, so the lookup filters on the product code first.
                    string columnValue = dgvProductList.Columns[dgvProductList.CurrentCell.ColumnIndex].Name;
                    switch (columnValue)
                    {
                        // PCode passes true, so the lookup filters on the product code before
                        // trying the batch ID route. An empty entry just moves to the next column.
                        case "PCode":
                            dgvProductList.CurrentCell.Value = txtData.Text;

                            if (txtData.Text != "")
                            {
                                LoadProductDetailsByAutoBarcode(true, "");
                            }
                            else
                            {
                                dgvProductList.FocusToNextColumn();
                            }

                            e.Handled = true;
                            break;
                        // BarCode passes false, so the lookup first treats the value as a batch
                        // ID.
                        case "BarCode":
                            dgvProductList.CurrentCell.Value = txtData.Text;
                            if (txtData.Text != "") LoadProductDetailsByAutoBarcode(false, ""); else dgvProductList.FocusToNextColumn();
                            e.Handled = true;
                            break;
                        // Enter on Product acts only while the product list is shown. It takes the
                        // highlighted product, or row 0 when none is highlighted, copies its ID,
                        // description and barcode, and switches the panel to the batch grid when
                        // batches exist. Enter on a batch then completes the row.
                        case "Product":
                            if (!dgvProduct.Visible) break;
                            if (dgvProduct.Rows.Count > 0)
                            {
                                Int64 productID = 0;
                                string tmpAutoBarcode;
                                int rowIndex = 0;
                                if (dgvProduct.CurrentRow == null) rowIndex = 0; else rowIndex = dgvProduct.CurrentRow.Index;
                                tmpAutoBarcode = dgvProduct.Rows[rowIndex].Cells["BarCode"].Value.ToString();
                                dgvProductList.CurrentRow.Cells["ProductID"].Value = dgvProduct.Rows[rowIndex].Cells["ProductID"].Value;
                                dgvProductList.CurrentRow.Cells["Product"].Value = dgvProduct.Rows[rowIndex].Cells["Description"].Value;
                                productID = Convert.ToInt64(dgvProduct.Rows[rowIndex].Cells["ProductID"].Value);
                                LoadProductBatchGrid(productID);
                                dgvProductList.CurrentRow.Cells["BarCode"].Value = tmpAutoBarcode;
                                if (dgvProductBatches.Rows.Count > 0)
                                {
                                    pnlProductBatches.Visible = true;
                                    dgvProductBatches.Visible = true;
                                    dgvProductBatches.Focus();
                                    dgvProduct.Visible = false;
                                }
                            }

                            e.Handled = true;
                            break;
                        case "Qty":
                            // The quantity is written in the currency format, not the numeric
                            // format used for loaded lists.
                            dgvProductList.CurrentCell.Value = General.Val(txtData.Text).ToString(General.GetCurrencyFormat());
                            dgvProductList.FocusToNextColumn();
                            e.Handled = true;
                            break;
                        case "Unit":

                            dgvProductList.CurrentCell.Value = txtData.Text;
                            dgvProductList.FocusToNextColumn();
                            e.Handled = true;
                            break;
                        case "Cost":
                            // Cost moves to the next visible column after committing, or to the
                            // first writable column of the next row when none follows.
                            int nextColumn = dgvProductList.GetNextVisibleColumn(dgvProductList.Columns["Cost"].Name, dgvProductList.CurrentCell.ColumnIndex);
                            dgvProductList.CurrentCell.Value = General.Val(txtData.Text).ToString(General.GetCurrencyFormat());
                            if (nextColumn != -1)
                            {
                                dgvProductList.CurrentCell = dgvProductList[nextColumn, dgvProductList.CurrentCell.RowIndex];
                            }
                            else
                            {
                                dgvProductList.CurrentCell = dgvProductList[dgvProductList.FirstVisibleWritableColumnIndex, dgvProductList.CurrentCell.RowIndex + 1];
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }


        /// <summary>
        /// The panel is hidden on every cell change. For PCode, BarCode, Qty and Product the
        /// overlay box is laid over the cell with its value, selected and focused, so typing
        /// replaces it. Any other column hides the box and returns focus to the grid.
        /// </summary>
        private void dgvProductList_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            pnlProductBatches.Visible = false;
            switch (dgvProductList.Columns[e.ColumnIndex].Name)
            {
                case "PCode":
                case "BarCode":
                case "Qty":
                case "Product":
                    DataGridViewCell tempCell = dgvProductList.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    // The cell rectangle is relative to the grid, so the grid's own Left and Top
                    // are added. For example, grid Left 12 and cell Left 100 give an overlay Left
                    // of 112.
                    txtData.Left = dgvProductList.Left + dgvProductList.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                    txtData.Top = dgvProductList.Top + dgvProductList.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                    // The minimum size comes from the clipped rectangle (cutOverflow true) and the
                    // width and height from the full one, each 1 pixel smaller so the cell border
                    // stays visible.
                    txtData.MinimumSize = new Size(dgvProductList.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1,
                                                  dgvProductList.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                    txtData.Width = dgvProductList.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                    txtData.Height = dgvProductList.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;

                    txtData.Visible = true;
                    // An empty cell gives an empty box instead of a null reference.
                    if (tempCell.Value != null)
                    {
                        txtData.Text = tempCell.Value.ToString();
                    }
                    else
                    {
                        txtData.Text = "";
                    }
                    txtData.BringToFront();
                    txtData.SelectAll();
                    txtData.Focus();
                    break;
                default:
                    txtData.Visible = false;
                    dgvProductList.Focus();
                    break;
            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            // The close is logged after the dialog, whichever answer is given.
            if (General.ShowCloseFormMessage() == DialogResult.Yes) Dispose();
            General.SaveUserActions("Close " + VoucherType, "Close", VoucherType, txtVrNumber.Text ?? "");
        }

        private void btnRemoveLine_Click(object sender, EventArgs e)
        {
            // A loaded voucher's lines stay locked until Edit enables the grid. If there is no
            // current row, the exception is caught and nothing changes.
            if (!dgvProductList.Enabled) return;
            try
            {
                DeleteRow(dgvProductList.CurrentRow.Index);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Removes a row and appends a blank one, so the grid keeps its row count. It then
        /// renumbers the header cells from the removed position down to the first row with no
        /// product. For example, deleting index 2 of five lines gives the former fourth and fifth
        /// lines the labels "3" and "4", and renumbering stops at index 4.
        /// </summary>
        private void DeleteRow(int Row)
        {
            try
            {
                dgvProductList.Rows.RemoveAt(Row);
                dgvProductList.Rows.Add();
                for (int i = Row; i < dgvProductList.Rows.Count; i++)
                {
                    if (dgvProductList.Rows[i].Cells["Product"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    dgvProductList.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }
                // The cursor stays at the same row index, which now holds the line that followed
                // the deleted one.
                dgvProductList.CurrentCell = dgvProductList[dgvProductList.FirstVisibleWritableColumnIndex, Row];

                dgvProductList.ShowAutoSummary = true;
                dgvProductList.CalculateAutoSummary();
                dgvProductList.ShowAutoSummary = false;

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Unlocks a loaded voucher for changes and sets isEdit, so the next save updates
        /// InvTransMasterID in place. Enabling Save here checks the add right.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            EnableControls();
            pnlProductBatches.Visible = false;
            txtData.Visible = false;
            isEdit = true;
            if (UserRights.HasAddRight(FormCode))
            {
                btnSave.Enabled = true;
                btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
            }
        }

        /// <summary>
        /// Enter on a batch copies it into the current line.
        /// </summary>
        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) ProductBatchDetailsToGrid();
        }

        /// <summary>
        /// Copies the selected batch's codes into the current row and runs the BarCode-style
        /// lookup. Qty is cleared first, so the default-quantity setting can set it to 1 again.
        /// </summary>
        private void ProductBatchDetailsToGrid()
        {
            try
            {
                dgvProductList.CurrentRow.Cells["Qty"].Value = "";
                dgvProductList.CurrentRow.Cells["BarCode"].Value = dgvProductBatches.CurrentRow.Cells["BarCode"].FormattedValue.ToString();
                dgvProductList.CurrentRow.Cells["PCode"].Value = dgvProductBatches.CurrentRow.Cells["PCode"].FormattedValue.ToString();

                LoadProductDetailsByAutoBarcode(false, "");
                dgvProductList.Focus();

                pnlProductBatches.Visible = false;

            }
            catch (Exception ex)
            {

            }
        }

        private void dgvProduct_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Enter on a product loads its batches and swaps the panel to the batch grid when there
        /// are any. Setting txtData.Text raises txtData_TextChanged, so the current column's
        /// handling runs with this barcode before the batches load.
        /// </summary>
        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvProduct.Rows.Count > 0)
                {
                    Int64 productID = 0;
                    productID = Convert.ToInt64(dgvProduct.CurrentRow.Cells["ProductID"].Value);
                    txtData.Text = dgvProduct.CurrentRow.Cells["BarCode"].Value.ToString(); ;
                    LoadProductBatchGrid(productID);
                    string unitName = "";
                    if (dgvProductBatches.Rows.Count > 0)
                    {
                        pnlProductBatches.Visible = true;
                        dgvProductBatches.Visible = true;
                        pnlProductBatches.BringToFront();
                        dgvProductBatches.Focus();
                        dgvProduct.Visible = false;
                    }
                }
            }
        }

        private void frmVANItemLoadRequest_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// After confirmation, deletes the loaded voucher inside a transaction. The action is
        /// logged and committed on success; on failure it is rolled back with no message.
        /// </summary>
        private void BtnDelete_Click(object sender, EventArgs e)
        {
            if (General.ShowDeleteMessage() == DialogResult.Yes)
            {
                if (!DB.BeginTrans(""))
                {
                    General.ShowMessageBox("Unable to connect to database;\r\nPlease try again!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                            MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }
                if (DeleteInvTransaction())
                {
                    General.SaveUserActions("Delete Voucher No : " + txtVrNumber.Text, "Delete", VoucherType, txtVrNumber.Text ?? "");
                    DB.CommitTrans();
                    ClearControls();
                }
                else
                {
                    DB.RollbackTrans();
                }
            }
        }

        /// <summary>
        /// Deletes by the master ID of the loaded voucher. An exception counts as a failed delete.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                InventoryTransactionMaster InvMaster = new InventoryTransactionMaster();
                InvMaster.InvTransactionMasterID = InvTransMasterID;
                if (InvMaster.Delete()) return true;
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        private void btnLoadSO_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Chooses the source voucher type from the radio buttons: INV for SI, with form "15" when
        /// taxes are maintained, or SO for SO. It then copies that voucher into the form. An empty
        /// load number parses as 0 and still goes ahead.
        /// </summary>
        private void btnLoadVouchers_Click(object sender, EventArgs e)
        {
            if (!(Convert.ToInt64("0" + txtLoadVrNumber.Text) < 0))
            {
                // This increment does not last: LoadSOInvTransMaster overwrites the number through
                // GetNextVrNo when the source is found, or through ClearControls when it is not.
                txtVrNumber.Text = (Convert.ToInt64("0" + txtVrNumber.Text) + 1).ToString();
                // This local hides the field, so the source type never reaches the form's own
                // VoucherType.
                string VoucherType = "PMI";
                string VoucherForm = "";
                if (rdSI.Checked)
                {
                    VoucherType = "INV";
                    if (ZenbeVia.Settings.MainSettings.MaintainTaxes)
                    {
                        VoucherForm = "15";
                    }
                }
                else if (rdSO.Checked)
                {
                    VoucherType = "SO";
                }
                LoadSOInvTransMaster(txtLoadVrNumber.Text, VoucherType, VoucherForm, txtVrPrefixForLoad.Text);
                // The field is set back to "PMI" in case anything during the copy changed it.
                this.VoucherType = "PMI";
            }
        }
    }
}
