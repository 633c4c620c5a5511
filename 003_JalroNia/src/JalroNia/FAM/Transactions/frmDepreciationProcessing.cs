/*
 * Records a monthly depreciation voucher against two ledgers and reopens saved ones. Load fills
 * the grid from the fixed-asset register, and CalculateTotal writes the sum into txtTotalAmt,
 * which validation and every save step later read back as the voucher total. Save runs inside a DB
 * transaction opened by BtnSave_Click: it writes the accounting header, then one accounting line
 * for the whole total, then the depreciation header, then one detail row per grid row.
 * AccTransactionMasterID and DepreciationTransMasterID are shared form state that saving, loading,
 * clearing and deleting all read or reset. Typing a voucher number, or stepping it with the arrow
 * keys or the up-down button, reloads that voucher.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CydaVo.Transactions;
using Microsoft.VisualBasic.PowerPacks;
using ZenbeVia;
using JalroNia.FAM.Classes;
namespace JalroNia.FAM.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmDepreciationProcessing : Form
    {
        /// <summary>
        /// Set by Edit and reset by ClearControls.
        /// </summary>
        private bool isEdit = false;
        /// <summary>
        /// Holds the accounting voucher's ID. It is zero after a clear, replaced by the value
        /// insertAccTransactionMaster gets back from its save, and restored when a voucher is
        /// loaded. SaveMaster and Delete pass it on.
        /// </summary>
        private long AccTransactionMasterID = 0;
        /// <summary>
        /// Set only when a saved voucher is loaded; otherwise it stays zero after a clear.
        /// SaveMaster and Delete pass it on.
        /// </summary>
        private long DepreciationTransMasterID = 0;
        /// <summary>
        /// Key used for every UserRights check on this form.
        /// </summary>
        private string FormCode = "F20021";

        #region Constructor

        /// <summary>
        /// Controls must exist before GetNextVrNo writes into them. SetUserRights runs after
        /// InitializeForms, so the rights it applies override the buttons that InitializeForms
        /// turned off.
        /// </summary>
        public frmDepreciationProcessing()
        {
            InitializeComponent();
            GetNextVrNo();
            InitializeForms();
            SetUserRights();
        }
        /// <summary>
        /// Runs the same setup steps as the parameterless constructor.
        /// </summary>
        public frmDepreciationProcessing(long VoucherNumber)
        {
            InitializeComponent();
            GetNextVrNo();
            InitializeForms();
            SetUserRights();
        }

        #endregion

        #region Supporting Methods
        private void InitializeForms()
        {
            // Starts the month picker on the first day of the current month.
            dtpMonthYear.Value = new DateTime(DateTime.Today.Year,DateTime.Today.Month,1);
            cbemployee.RefreshEmployees();
            cbAssetLedgers.refreshAccountLedgers();
            cbDepreciationExpeseLedgers.refreshAccountLedgers();
            // All action buttons start off; the constructor's SetUserRights call re-enables them
            // afterwards according to the user's rights.
            disbleButton();
        }
        /// <summary>
        /// Resets the IDs to zero so that a later save or delete cannot reuse the IDs of a
        /// previously loaded voucher. LoadDepeciationTransInfo passes false so that the voucher
        /// number the user typed survives the reset.
        /// </summary>
        private void ClearControls(bool LoadNewVrNumber = true)
        {
            DepreciationTransMasterID = AccTransactionMasterID = 0;
            txtRemarks.Text = "";
            dgvAssetList.ClearGridView();
            dtpMonthYear.Value = DateTime.Today.Date;
            dtpDate.Value = DateTime.Today.Date;
            txtTotalAmt.Text = "0";
            isEdit = false;
            disbleButton();
            EnableControl();
            if (LoadNewVrNumber)
                GetNextVrNo();
        }
        /// <summary>
        /// Sums each row's DepreciationAmount through General.Val and shows the result formatted.
        /// For example, rows holding 120.5 and 79.5 give 200. The label text becomes the total that
        /// validation and saving use.
        /// </summary>
        private void CalculateTotal()
        {
            double Total = 0;
            for (int i = 0; i < dgvAssetList.Rows.Count; i++)
            {
                Total += General.Val(dgvAssetList.Rows[i].Cells["DepreciationAmount"].Value);
            }
            txtTotalAmt.Text = Total.ToString(General.GetNumericFormat());
        }

        #endregion

        #region Control Events

        /// <summary>
        /// Fetches assets due for depreciation and writes one grid row per asset. Any exception is
        /// swallowed, leaving the grid as far as it was filled, with no message.
        /// </summary>
        private void BtnLoad_Click(object sender, EventArgs e)
        {            
            DataSet Dset = new DataSet();
            try
            {
                Dset = new FixedAssets().LoadFixedAssetRegisterForDepricationProcessing();
                // The grid is only grown to fit the dataset here; rows already present are
                // overwritten in place, not removed.
                if (dgvAssetList.Rows.Count < Dset.Tables[0].Rows.Count)
                {
                    dgvAssetList.Rows.Add(Dset.Tables[0].Rows.Count - dgvAssetList.Rows.Count);
                }
                for (int i = 0; i < Dset.Tables[0].Rows.Count; i++)
                {
                    // Serial numbers start at 1 and follow dataset order.
                    dgvAssetList.Rows[i].Cells["Slno"].Value = (i + 1).ToString();
                    dgvAssetList.Rows[i].Cells["AssetID"].Value = Dset.Tables[0].Rows[i]["AssetID"].ToString();
                    dgvAssetList.Rows[i].Cells["Barcode"].Value = Dset.Tables[0].Rows[i]["Barcode"].ToString();
                    dgvAssetList.Rows[i].Cells["AssetCode"].Value = Dset.Tables[0].Rows[i]["AssetCode"].ToString();
                    dgvAssetList.Rows[i].Cells["AssetName"].Value = Dset.Tables[0].Rows[i]["AssetName"].ToString();
                    dgvAssetList.Rows[i].Cells["Department"].Value = Dset.Tables[0].Rows[i]["Department"].ToString();

                    //Calculating Depreciation
                    if (General.Val(Dset.Tables[0].Rows[i]["AccumulatedDepreciationAmount"].ToString()) >= General.Val(Dset.Tables[0].Rows[i]["AssetPurchaseAmount"].ToString()))
                    {
                        dgvAssetList.Rows[i].Cells["DepreciationAmount"].Value = Dset.Tables[0].Rows[i]["DepreciationAmount"].ToString();
                    }
                    else
                    {
                        dgvAssetList.Rows[i].Cells["DepreciationAmount"].Value = Dset.Tables[0].Rows[i]["AssetValue"].ToString();
                    }
                }
                CalculateTotal();
                // Save is offered only when at least one asset was loaded and the user holds the
                // add right.
                if (Dset.Tables[0].Rows.Count > 0)
                {
                    btnSave.Enabled = UserRights.HasAddRight(FormCode);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Checks run in order, and the first failure shows its message and blocks the save. A zero
        /// total stops the save even if the ledgers are chosen. The ledger checks look at the combo
        /// text, not at SelectedValue.
        /// </summary>
        private bool validateControl()
        {
            //----------------CHECKING DATE-------------------------
            if (General.ValiddateTransactionDate(dtpDate.Value, false) == 0)
            {
                General.ShowMessageBox("Transaction Date is not within the financial period. Cannot save this transaction", "Transaction", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            else if (cbDepreciationExpeseLedgers.Text == "")
            {
                General.ShowMessageBox("Depreciation Ledger cannot be empty.", "Transaction", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                cbDepreciationExpeseLedgers.Focus();
                return false;
            }
            else if (cbAssetLedgers.Text == "")
            {
                General.ShowMessageBox("Asset Ledger cannot be empty.", "Transaction", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                cbAssetLedgers.Focus();
                return false;
            }
            else if (General.Val(txtTotalAmt.Text) == 0)
            {
                General.ShowMessageBox("Nothing To save new.Save cancelled", "Transaction", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
            else if (dtpDate.Value < General.FINANCIALPERIODFROM && dtpDate.Value > General.FINANCIALPERIODTO)
            {
                General.ShowMessageBox("Transaction Date is not within the financial period.It is based on voucher date.Cannot save this transaction", "Transaction", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Writes the accounting voucher header, then its line through insertAccTransactionDetails.
        /// It returns the new header ID, or -1 if either step fails or throws. The ID is stored in
        /// the field before the line is written, because the line and SaveMaster both read it from
        /// there.
        /// </summary>
        private long insertAccTransactionMaster()
        {
            try
            {
                AccTransactionMaster objAccTransactionMaster = new AccTransactionMaster();
                objAccTransactionMaster.AccTransactionMasterID = AccTransactionMasterID;
                objAccTransactionMaster.DepartmentID = 0;
                objAccTransactionMaster.CostCentreID = 0;
                objAccTransactionMaster.EmployeeID = 0;
                objAccTransactionMaster.TransactionDate = dtpDate.Value.Date;
                objAccTransactionMaster.BankDate = dtpDate.Value.Date;
                objAccTransactionMaster.VoucherPrefix = txtVrPrefix.Text;
                // Prefixing "0" lets an empty box convert to 0 instead of throwing.
                objAccTransactionMaster.VoucherNumber = Convert.ToInt64("0" + txtVrNumber.Text);
                objAccTransactionMaster.ReferenceNumber = "0";
                objAccTransactionMaster.ReferenceDate = dtpDate.Value.Date;
                objAccTransactionMaster.DueDate = dtpDate.Value.Date;
                objAccTransactionMaster.Particulars = "";
                // The header carries the full total as debit and zero credit; the matching ledger
                // pair is set on the single detail line.
                objAccTransactionMaster.TotalDebit = General.Val(txtTotalAmt.Text);
                objAccTransactionMaster.TotalCredit = 0;
                objAccTransactionMaster.TotDiscount = 0;
                objAccTransactionMaster.EmpIncentive = 0;
                objAccTransactionMaster.CommonNarration = "Depreciation For the Month : " + dtpMonthYear.Text;
                objAccTransactionMaster.Remarks = "Depreciation For the Month : " + dtpMonthYear.Text;
                objAccTransactionMaster.VoucherType = "140";
                objAccTransactionMaster.FormType = "";
                objAccTransactionMaster.CheckStatus = "";
                objAccTransactionMaster.DrCr = "";
                objAccTransactionMaster.CheckBouncedDate = dtpDate.Value.Date;
                objAccTransactionMaster.InvTransactionID = 0;
                objAccTransactionMaster.CreditNoteTransID = 0;
                objAccTransactionMaster.DebitNoteTransID = 0;
                objAccTransactionMaster.IsPosted = false;
                objAccTransactionMaster.isEdit = false; 
                // The returned ID replaces the field's previous value.
                AccTransactionMasterID = objAccTransactionMaster.Save();
                if (AccTransactionMasterID > 0)
                {
                    long result = insertAccTransactionDetails();
                    if (result > 0)
                        return AccTransactionMasterID;
                    else
                        return -1;
                }
                else
                    return -1;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Writes one accounting line covering the whole grid total, not one per asset. The expense
        /// ledger is the line's ledger and the asset ledger is its related and particulars ledger,
        /// with isDr false. It returns the saved line's result, or -1 when the save returned zero
        /// or threw.
        /// </summary>
        private long insertAccTransactionDetails()
        {
            long returnValue = 0;
            try
            {
                AccTransactionDetails objAccTransactionDetails = new AccTransactionDetails();
                int NonSavedRemarks=0;
                
                // If this condition fails, returnValue stays 0 and no line is saved; the caller
                // treats 0 as a failure.
                if (General.Val(txtTotalAmt.Text) >= 0)
                {
                    objAccTransactionDetails.AccTransactionMasterID = AccTransactionMasterID;
                    objAccTransactionDetails.LedgerID = Convert.ToInt32(cbDepreciationExpeseLedgers.SelectedValue);
                    objAccTransactionDetails.RelatedLedgerID = Convert.ToInt32(cbAssetLedgers.SelectedValue);
                    objAccTransactionDetails.ParticularsLedgerID = objAccTransactionDetails.RelatedLedgerID;
                    objAccTransactionDetails.AdjAmount = 0 ;
                    objAccTransactionDetails.voucherType = "141";
                    objAccTransactionDetails.Amount = General.Val(txtTotalAmt.Text);
                    objAccTransactionDetails.BankDate = Convert.ToDateTime(General.DBNULL_DATE);
                    objAccTransactionDetails.CheckBouncedDate = Convert.ToDateTime(General.DBNULL_DATE);
                    objAccTransactionDetails.CheckStatus = "";
                    objAccTransactionDetails.ChequeNumber = "";
                    objAccTransactionDetails.Discount = 0;
                    objAccTransactionDetails.ExchangeRate = 0;
                    objAccTransactionDetails.Incentives = 0;
                    objAccTransactionDetails.isDisplay = true;
                    objAccTransactionDetails.isDr = false;
                    objAccTransactionDetails.Narration = "Depreciation For the Month : " + dtpMonthYear.Text ;
                    objAccTransactionDetails.CostCentreID = 0;
                    returnValue = objAccTransactionDetails.Save();
                    // A zero result from Save counts as a failed line and turns the return value
                    // into -1.
                    if (returnValue == 0)
                        NonSavedRemarks++;
                }
                if (NonSavedRemarks > 0)
                    return -1;
                else
                    return returnValue;
            }
            catch (Exception)
            {
                return -1;
            }
        }
        /// <summary>
        /// Asks General.getLastVoucherNumber for voucher type "140" under the current prefix and
        /// shows the prefix and number it returns through the ref parameters. numberResult starts
        /// at 1 before the call.
        /// </summary>
        private void GetNextVrNo()
        {
            string prefixResult = "";
            long numberResult = 1;
            General.getLastVoucherNumber("", "140", txtVrPrefix.Text, true, ref prefixResult, ref numberResult);
            txtVrPrefix.Text = prefixResult;
            txtVrNumber.Text = numberResult.ToString();
        }
        private void BtnClear_Click(object sender, EventArgs e)
        {
            ClearControls();
            GetNextVrNo();
        }
        /// <summary>
        /// Opens a database transaction and either commits all four save steps together or rolls
        /// back all of them. On success the form is reset for a new voucher.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            if (validateControl())
            {
                if (!DB.BeginTrans(""))
                {
                    General.ShowMessageBox("Begining Transaction Failed.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else
                {
                    long returnValue = Save();
                    if (returnValue > 0)
                    {
                        DB.CommitTrans();
                        ClearControls();
                        GetNextVrNo();
                    }
                    else if (returnValue == -3)
                    {
                        DB.RollbackTrans();
                        General.ShowMessageBox("System cannot save the related information.Save Cancelled.", "Transaction", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                    else
                    {
                        DB.RollbackTrans();
                        General.ShowMessageBox("Error found in data while saving.Save Cancelled", "Transaction", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
        }

        /// <summary>
        /// The order is fixed: the accounting header must come first, because SaveMaster copies the
        /// AccTransactionMasterID that this step produces. It returns the depreciation master ID
        /// when all steps succeed. Otherwise it returns -1 for accounting or detail failure, -3 for
        /// header failure and -4 for an exception. BtnSave_Click maps these codes to messages.
        /// </summary>
        public long Save()
        {
            try
            {
                if (insertAccTransactionMaster() <= 0)
                {
                    return -1;
                }
                long MasterID = 0;
                MasterID = SaveMaster();
                if (MasterID > 0)
                {
                    long result = SaveDetails(MasterID);
                    if (result > 0)
                        return MasterID;
                    else
                        return -1;
                }
                else
                    return -3;
            }
            catch (Exception)
            {
                return -4;
            }
        }

        /// <summary>
        /// Builds the depreciation header from the form fields and returns the value its Save gives
        /// back. BtnSave_Click treats a value of zero or less as failure.
        /// </summary>
        public long SaveMaster()
        {
            long ReturnValue = 0;
            FAMDepreciationTransactionMaster objDepreciationMaster = new FAMDepreciationTransactionMaster();
            objDepreciationMaster.DepreciationTransMasterID = DepreciationTransMasterID;
            objDepreciationMaster.VoucherType = "140";
            objDepreciationMaster.VoucherNumber = txtVrNumber.Text;
            objDepreciationMaster.VoucherPrefix = txtVrPrefix.Text;
            // The "0" prefix maps a null selection to 0. A SelectedValue of 12 gives "012", which
            // converts to 12.
            objDepreciationMaster.EmployeeID = Convert.ToInt32("0" + cbemployee.SelectedValue);
            objDepreciationMaster.DepreciationAssetLedgerID = Convert.ToInt32("0" + cbAssetLedgers.SelectedValue);
            objDepreciationMaster.DepreciationExpenseLedgerID = Convert.ToInt32("0" + cbDepreciationExpeseLedgers.SelectedValue);
            // The count includes every grid row as it stands, after any rows were removed with the
            // Delete button.
            objDepreciationMaster.NoofAssets = dgvAssetList.Rows.Count;
            objDepreciationMaster.Remarks = txtRemarks.Text;
            objDepreciationMaster.TransactionDate = dtpDate.Value.Date;
            // Month and year are stored as separate integers. The day part of the picker is
            // dropped, and LoadDepeciationTransInfo rebuilds the date as the first of that month.
            objDepreciationMaster.DepreciationMonth = dtpMonthYear.Value.Month;
            objDepreciationMaster.DepreciationYear = dtpMonthYear.Value.Year ;
            objDepreciationMaster.AccTransactionMasterID = AccTransactionMasterID;
            objDepreciationMaster.TotalDepreciationAmount = General.Val(txtTotalAmt.Text);

            ReturnValue = objDepreciationMaster.Save();
            return ReturnValue;
        }
        /// <summary>
        /// One details object is reused for every row; only the asset fields change between saves.
        /// The loop stops at the first row whose Save returns 0, and that 0 is returned. An empty
        /// grid also returns 0, so Save reports -1 in both cases.
        /// </summary>
        public long SaveDetails(long MasterID)
        {
            FAMDepreciationTransactionDetails objDepreciationDetails = new FAMDepreciationTransactionDetails ();
            objDepreciationDetails.DepreciationTransMasterID = MasterID;
            long ReturnValue = 0;

            for (int i = 0; i < dgvAssetList.Rows.Count; i++)
            {
                // A null AssetID or DepreciationAmount cell throws here; the exception reaches
                // Save's catch, which returns -4.
                objDepreciationDetails.AssetID = Convert.ToInt32("0" + dgvAssetList.Rows[i].Cells["AssetID"].Value.ToString());               
                // The "0" prefix keeps an empty cell convertible; for example "12.5" becomes
                // "012.5", which is 12.5.
                objDepreciationDetails.AssetDepreciationAmount = Convert.ToDouble("0" + dgvAssetList.Rows[i].Cells["DepreciationAmount"].Value.ToString());
                objDepreciationDetails.AssetRemarks  = dgvAssetList.Rows[i].Cells["Remarks"].FormattedValue.ToString();
                ReturnValue = objDepreciationDetails.Save();
                if (ReturnValue == 0)
                {
                    break;
                }
            }
            return ReturnValue;
        }
        #endregion           
        #region User Right
        private void InitializeSummaryColumns()
        {
            dgvAssetList.RequiredColumnIndex = dgvAssetList.Columns["Description"].Index;
            dgvAssetList.ShowAutoSummary = true;
            dgvAssetList.AddSummaryColumns("DepreciationAmount");
        }


        private void SetUserRights()
        {
            btnSave.Enabled = UserRights.HasAddRight(FormCode);
            btnEdit.Enabled = UserRights.HasEditRight(FormCode);
            btnDelete.Enabled = UserRights.HasDeleteRight(FormCode);
        }
        #endregion
        /// <summary>
        /// Turns off Save, Edit, Print and Delete. Callers then re-enable the buttons that the
        /// current state and the user's rights allow.
        /// </summary>
        private void disbleButton()
        {
            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnPrint.Enabled = false;
            btnDelete.Enabled = false;
        }

        private void enbleButton()
        {
            btnSave.Enabled = false;
            btnDelete.Enabled = true;
            btnEdit.Enabled = true;
            btnPrint.Enabled = true;
        }

        /// <summary>
        /// Enables every child of the header panel and the grid together.
        /// </summary>
        private void EnableControl()
        {
            foreach (Control ctrl in pnlMain.Controls)
            {
                ctrl.Enabled = true;
            }
            dgvAssetList.Enabled = true;
        }
        /// <summary>
        /// Clears the action buttons, then offers Save only to a user with the add right for this
        /// form.
        /// </summary>
        private void BtnEdit_Click(object sender, EventArgs e)
        {
            isEdit = true;
            disbleButton();
            EnableControl();
            if (UserRights.HasAddRight(FormCode))
                btnSave.Enabled = true;
        }
        /// <summary>
        /// Asks for confirmation, then deletes using the two IDs restored by the last voucher load,
        /// inside a transaction. On success the delete is committed and the form reset; on failure
        /// it is rolled back.
        /// </summary>
        private void BtnDelete_Click(object sender, EventArgs e)
        {
            if (General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
            {
                if (!DB.BeginTrans(""))
                {
                    General.ShowMessageBox("Begining Transaction Failed.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else
                {
                    FAMDepreciationTransactionMaster objDepreciationTransactionMaster = new FAMDepreciationTransactionMaster();
                    if (objDepreciationTransactionMaster.Delete(DepreciationTransMasterID ,AccTransactionMasterID ))
                    {
                        DB.CommitTrans();
                        ClearControls();
                        EnableControl();
                    }
                    else
                    {
                        DB.RollbackTrans();
                        General.ShowMessageBox("Error Found in data.Cancelled", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
            }
        }       

        private void TxtVrNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                LoadDepeciationTransInfo();
            }
        }

        /// <summary>
        /// Reloads a saved voucher by number and prefix. ClearControls(false) first resets both IDs
        /// to zero, so the lookup receives a zero master ID and relies on the voucher number and
        /// prefix. If no voucher matches, the form is left cleared with the typed number.
        /// Exceptions are swallowed.
        /// </summary>
        private void LoadDepeciationTransInfo()
        {
            ClearControls(false);
            try
            {
                DataSet Dset = new DataSet();
                Dset = new FAMDepreciationTransactionMaster().LoadDepreciationTransactions(DepreciationTransMasterID, txtVrNumber.Text, txtVrPrefix.Text);
                // Table 0 holds the voucher header; table 1 holds one row per asset.
                if (Dset.Tables[0].Rows.Count > 0)
                {
                    //Loading DepreciationTransMasterID
                    dtpDate.Value =Convert.ToDateTime(Dset.Tables[0].Rows[0]["TransactionDate"].ToString());
                    txtRemarks.Text = Dset.Tables[0].Rows[0]["Remarks"].ToString();
                    dtpMonthYear .Value = new  DateTime (Convert.ToInt32(Dset.Tables[0].Rows[0]["DepreciationYear"].ToString()),Convert.ToInt32(Dset.Tables[0].Rows[0]["DepreciationMonth"].ToString()),1);
                    cbemployee.SelectedValue = Convert.ToInt32("0" + Dset.Tables[0].Rows[0]["EmployeeID"].ToString());
                    cbAssetLedgers.SelectedValue = Convert.ToInt32("0" + Dset.Tables[0].Rows[0]["DepreciationAssetLedgerID"].ToString());
                    cbDepreciationExpeseLedgers.SelectedValue = Convert.ToInt32("0" + Dset.Tables[0].Rows[0]["DepreciationExpenseLedgerID"].ToString());
                    // Restoring both IDs lets Delete and a later save refer to this voucher.
                    DepreciationTransMasterID = Convert.ToInt64("0" + Dset.Tables[0].Rows[0]["DepreciationTransMasterID"].ToString());
                    AccTransactionMasterID = Convert.ToInt64("0" + Dset.Tables[0].Rows[0]["AccTransactionMasterID"].ToString());

                    //Loading Depreciation for  details
                    if (dgvAssetList.Rows.Count < Dset.Tables[1].Rows.Count)
                    {
                        dgvAssetList.Rows.Add(Dset.Tables[1].Rows.Count - dgvAssetList.Rows.Count);
                    }

                    for (int i = 0; i < Dset.Tables[1].Rows.Count; i++)
                    {
                        dgvAssetList.Rows[i].Cells["Slno"].Value = (i + 1).ToString();
                        dgvAssetList.Rows[i].Cells["AssetID"].Value = Dset.Tables[1].Rows[i]["AssetID"].ToString();
                        dgvAssetList.Rows[i].Cells["AssetCode"].Value = Dset.Tables[1].Rows[i]["AssetCode"].ToString();
                        dgvAssetList.Rows[i].Cells["AssetName"].Value = Dset.Tables[1].Rows[i]["AssetName"].ToString();
                        dgvAssetList.Rows[i].Cells["Department"].Value = Dset.Tables[1].Rows[i]["DepartmentName"].ToString();
                        dgvAssetList.Rows[i].Cells["DepreciationAmount"].Value = Dset.Tables[1].Rows[i]["AssetDepreciationAmount"].ToString();
                        dgvAssetList.Rows[i].Cells["Barcode"].Value = Dset.Tables[1].Rows[i]["Barcode"].ToString();

                    }
                    CalculateTotal();
                    if (UserRights.HasEditRight(FormCode))
                       btnEdit.Enabled = true;
                    if (UserRights.HasDeleteRight(FormCode))
                       btnDelete.Enabled = true;
                       // This line sits outside both if statements, so Print is enabled for any
                       // voucher that was found, whatever the user's rights.
                       btnPrint.Enabled = true;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Forwards to the key handler with a synthetic Up key, so the button steps the voucher
        /// number exactly as the arrow key does.
        /// </summary>
        private void UpDownButton1_UpClick(object myObject, string ButtonName)
        {
            try
            {
                TxtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Forwards to the key handler with a synthetic Down key.
        /// </summary>
        private void UpDownButton1_DownClick(object myObject, string ButtonName)
        {
            try
            {
                TxtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Steps the voucher number and reloads the voucher. Down moves only while the number is
        /// above 1: 5 becomes 4 and loads voucher 4, while 1 stays at 1 and nothing reloads. Up has
        /// no upper bound; stepping past the last saved voucher leaves a cleared form.
        /// </summary>
        private void TxtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    if (General.Val(txtVrNumber.Text) > 1)
                    {
                        txtVrNumber.Text = Convert.ToString(General.Val(txtVrNumber.Text) - 1);
                        try
                        {
                            LoadDepeciationTransInfo();
                        }
                        catch (Exception)
                        {
                        }
                    }
                    break;
                case Keys.Up:
                    txtVrNumber.Text = Convert.ToString(General.Val(txtVrNumber.Text) + 1);
                    try
                    {
                        LoadDepeciationTransInfo();
                    }
                    catch (Exception)
                    {
                    }
                    break;

                case Keys.Return:
                    LoadDepeciationTransInfo();
                    break;
            }

        }

        /// <summary>
        /// Removes the current grid row, then renumbers the rows below it starting from the removed
        /// row's serial number. Removing serial 3 of 5 turns the old rows 4 and 5 into 3 and 4.
        /// Renumbering stops at the first row with a null or empty AssetCode, and the total is
        /// always recalculated.
        /// </summary>
        private void BtnDel_Click(object sender, EventArgs e)
        {
            if (dgvAssetList.Rows.Count > 0)
                if (dgvAssetList.CurrentRow.Cells["Slno"].Value != null)
                {
                    int selectedIndex = Convert.ToInt32(dgvAssetList.CurrentRow.Index);
                    int SerialNo = Convert.ToInt32(dgvAssetList.CurrentRow.Cells["Slno"].Value);
                    dgvAssetList.Rows.RemoveAt(selectedIndex);
                    for (int i = selectedIndex; i < dgvAssetList.Rows.Count; i++ )
                    {
                        if (dgvAssetList.Rows[i].Cells["AssetCode"].Value != null)
                        {
                            if (dgvAssetList.Rows[i].Cells["AssetCode"].Value.ToString() != "")
                                dgvAssetList.Rows[i].Cells["Slno"].Value = SerialNo;
                            else
                                break;
                        }
                        else
                            break;
                        SerialNo++;
                    }
                }
            CalculateTotal();
        }

        private void UpDownButton1_Scroll(object sender, ScrollEventArgs e)
        {

        }
        
    }
}
